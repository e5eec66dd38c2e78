/*
 * Keeps only the luma plane from the YCbCr conversion of the image, discarding Cb and Cr, and
 * shows a byte array as a gray image on the way back.
 */
using System.Linq;
using System.Drawing;

namespace FED.Transformations.Upper
{
    public class Y : _Base
    {
        public override string Name
        {
            get
            {
                return "Y (from YUV)";
            }
        }

        public override byte[] DoForward(Image image)
        {
            byte[] Y = null;
            byte[] Cb = null;
            byte[] Cr = null;
            // All three arrays are created by the call; only Y is returned, so the chroma arrays
            // are dropped when the method returns.
            ImageToArrayProcessor.GetYCbCrArraysFromColorImage(image, ref Y, ref Cb, ref Cr);
            return Y;
        }

        public override Image DoInverse(byte[] data, int width, int height)
        {
            Image img = ImageToArrayProcessor.GetImageFromByteArrayGrayscaledImage(data, width, height);
            return img;
        }
    }
}
