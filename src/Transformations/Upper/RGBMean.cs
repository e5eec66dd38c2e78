/*
 * Reduces each pixel to the truncated mean of its R, G and B channels, computing the same values
 * as Grayscale. Its inverse shows the byte array as a gray image.
 */
using System.Drawing;

namespace FED.Transformations.Upper
{
    public class RGBMean : _Base
    {
        #region Upper._Base Members

        public override byte[] DoForward(Image image)
        {
            byte[] R = null;
            byte[] G = null;
            byte[] B = null;
            ImageToArrayProcessor.GetRGBArraysFromColorImage(image, ref R, ref G, ref B);
            byte[] rgbMean = new byte[R.Length];
            double t;
            for (int i = 0; i < R.Length; i++)
            {
                t = R[i] + G[i] + B[i];
                // Dividing the int sum by 3.0 works in double, and the cast then truncates, so
                // (255, 255, 254) gives 764 / 3.0 = 254.67, stored as 254.
                rgbMean[i] = (byte)(t / 3.0);
            }
            return rgbMean;
        }

        public override Image DoInverse(byte[] data, int width, int height)
        {
            Image img = ImageToArrayProcessor.GetImageFromByteArrayGrayscaledImage(data, width, height);
            return img;
        }

        #endregion

        #region _Base Members

        public override string Name
        {
            get { return "RGB-mean"; }
        }

        #endregion
    }
}
