using System;
using System.Drawing;

namespace FED.Transformations.Upper
{
    /// <summary>
    /// Upper stage: converts an image to a byte array and back, using the same row-major layout in
    /// both directions.
    /// </summary>
    public abstract class _Base : FED.Transformations._Base
    {
        /// <summary>
        /// Executes forward calculation.
        /// </summary>
        /// <param name="image">Array of input image values.</param>
        /// <returns></returns>
        public abstract byte[] DoForward(Image image);

        /// <summary>
        /// Executes inverse calculation.
        /// </summary>
        /// <param name="data">Analytical data.</param>
        public abstract Image DoInverse(byte[] data, int width, int height);

        /// <summary>
        /// Tags messages from upper stages before passing them to the base Info.
        /// </summary>
        protected override void Info(string description)
        {

            base.Info(" ... (upper) - " + description);
        }
 
    }
}
