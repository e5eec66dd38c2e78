/*
 * Turns an image into one byte per pixel by averaging its R, G and B channels, then shows such
 * bytes again as a gray image.
 */
using System.Drawing;

namespace FED.Transformations.Upper
{
    public class Grayscale : _Base
    {
        public override string Name
        {
            get { return "Grayscale"; }
        }

        public override byte[] DoForward(Image image)
        {
            byte[] R = null;
            byte[] G = null;
            byte[] B = null;
            ImageToArrayProcessor.GetRGBArraysFromColorImage(image, ref R, ref G, ref B);
            byte[] gray = new byte[R.Length];
            for (int i = 0; i < R.Length; i++)
	        {
                // Byte operands add as int, so the sum of up to 765 does not wrap; dividing by 3.0
                // and casting truncates, so (10, 20, 31) gives 61 / 3.0 = 20.33, stored as 20.
                double temp = R[i] + G[i] + B[i];
                temp = temp / 3.0;
                gray[i] = (byte) temp;		 
	        } 
            return gray;
        }

        public override Image DoInverse(byte[] data, int width, int height)
        {
            Image img = ImageToArrayProcessor.GetImageFromByteArrayGrayscaledImage(data, width, height);
            return img;
        }
    }
}
