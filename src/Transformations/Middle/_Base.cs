namespace FED.Transformations.Middle
{
    /// <summary>
    /// DoForward turns the upper part's bytes, one per pixel, into values for the inner part.
    /// DoInverse maps the inner result back to one byte per value.
    /// </summary>
    public abstract class _Base : FED.Transformations._Base
    {
        /// <summary>
        /// Executes forward calculation.
        /// </summary>
        /// <param name="data">Byte a pixel, from the upper part.</param>
        /// <returns></returns>
        public abstract double[] DoForward(byte[] data);

        /// <summary>
        /// Executes inverse calculation.
        /// </summary>
        /// <param name="data">Values from the inner part.</param>
        /// <returns></returns>
        public abstract byte[] DoInverse(double[] data);
    }
}
