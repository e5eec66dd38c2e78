namespace FED.Transformations.Inner
{
    public abstract class _Base : FED.Transformations._Base
    {
        /// <summary>
        /// Executes the transformation and keeps what the smoothing lost.
        /// </summary>
        /// <param name="data">Values of the image, row by row.</param>
        /// <param name="width">Width of the image.</param>
        /// <param name="height">Height of the image.</param>
        /// <returns></returns>
        public abstract double[] Do(double[] data, int width, int height);

        protected override void Info(string description)
        {
            // This prefix groups inner-part messages under the running step. The progress test
            // expects this exact text.
            base.Info(" ... (inner) - " + description);
        }
    }
}
