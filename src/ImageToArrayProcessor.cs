/*
 * Converts between System.Drawing images and flat pixel arrays laid out row by row, so pixel (col,
 * row) sits at index row * width + col. The grayscale readers keep only each pixel's red
 * component, while the color readers either pack the R, G and B planes one after another in a
 * single array of 3 * width * height values or fill separate R/G/B or Y/Cb/Cr arrays. Each
 * Get*From*Array method rebuilds a new Bitmap of the given width and height from such an array,
 * clamping computed channel values into 0..255 before building each Color. The reading loops take
 * width * height elements (three times that for planar color), so the array and the dimensions
 * passed back in must match the ones it came from.
 */
using System.Linq;
using System.Drawing;

namespace FED
{
    public class ImageToArrayProcessor
    {
        private const string CREATE_BYTE_ARRAY_INFO = "Creating byte array from image";
        private const string CREATE_IMAGE_INFO = "Creating image from byte array";
                        
        /// <summary>
        /// Reads the red component of each pixel as the gray level and stores it as a double, row
        /// by row; a 3x2 image gives 6 values, with pixel (col 1, row 1) at index 1 * 3 + 1 = 4.
        /// </summary>
        public static double[] GetDoubleArrayFromGrayscaledImage(Image source)
        {
            double[] data;
            int k = 0;
            Color imgPixel;
            int arrayLength = source.Width * source.Height;
            // GetPixel exists on Bitmap, not on Image, so the source is copied into a Bitmap
            // before reading.
            Bitmap img = new Bitmap(source);

            data = new double[arrayLength];
			
            for (int row = 0; row < source.Height; row++)
            {
                for (int col = 0; col < source.Width; col++)
                {
                    imgPixel = img.GetPixel(col, row);
                    data[k++] = imgPixel.R;
                }
            }

            return data;
        }

        /// <summary>
        /// Byte counterpart of GetDoubleArrayFromGrayscaledImage with the same row-major order; the
        /// red byte is stored unchanged.
        /// </summary>
        public static byte[] GetByteArrayFromGrayscaledImage(Image source)
        {
            byte[] data;
            int k = 0;
            Color imgPixel;
            int arrayLength = source.Width * source.Height;
            Bitmap img = new Bitmap(source);

            data = new byte[arrayLength];

            for (int row = 0; row < source.Height; row++)
            {
                for (int col = 0; col < source.Width; col++)
                {
                    imgPixel = img.GetPixel(col, row);
                    data[k++] = imgPixel.R;

                }
            }

            return data;
        }

        /// <summary>
        /// Writes each value as a gray pixel with equal R, G and B, walking the array in the same
        /// row-major order the readers use.
        /// </summary>
        public static Image GetImageFromDoubleArrayGrayscaledImage(double[] source, int width, int height)
        {
            Color c;
            int tempi;
            int k = 0;
            Bitmap returnImg = new Bitmap(width, height);
            for (int row = 0; row < height; row++)
            {
                for (int col = 0; col < width; col++)
                {
                    // The cast truncates toward zero and the two checks then clamp, so 12.9
                    // becomes 12, -3.5 becomes -3 and then 0, and 300 becomes 255; Color.FromArgb
                    // throws ArgumentException for components outside 0..255.
                    tempi = (int)source[k++];
                    if (tempi < 0)
                        tempi = 0;
                    if (tempi > 255)
                        tempi = 255;
                    c = Color.FromArgb(tempi, tempi, tempi);
                    returnImg.SetPixel(col, row, c);
                }
            }					
            return returnImg;
        }

        public static Image GetImageFromByteArrayGrayscaledImage(byte[] source, int width, int height)
        {
            Color c;
            int tempi;
            int k = 0;
            Bitmap returnImg = new Bitmap(width, height);
            for (int row = 0; row < height; row++)
            {
                for (int col = 0; col < width; col++)
                {
                    // A byte already lies within 0..255, so it goes straight into Color.FromArgb.
                    tempi = source[k++];
                    c = Color.FromArgb(tempi, tempi, tempi);
                    returnImg.SetPixel(col, row, c);
                }
            }

            return returnImg;
        }

        /// <summary>
        /// Planar layout: for a 2x2 image size is 4 and the array holds 12 values, so pixel k = 1
        /// has R at index 1, G at 5 and B at 9.
        /// </summary>
        public static double[] GetDoubleArrayFromColorImage(Image source)
        {

            double[] data;
            int k = 0;
            Color imgPixel;
            int size = source.Width * source.Height;
            int arrayLength = size * 3;
            Bitmap img = new Bitmap(source);
            data = new double[arrayLength];

            for (int row = 0; row < source.Height; row++)
            {
                for (int col = 0; col < source.Width; col++)
                {
                    imgPixel = img.GetPixel(col, row);
                    data[k] = imgPixel.R;
                    data[k + size] = imgPixel.G;
                    data[k + 2 * size] = imgPixel.B;
                    k++;
                }
            }

            return data;
        }

        /// <summary>
        /// Byte version of the planar color reader, with identical offsets k, k + size and k + 2 *
        /// size.
        /// </summary>
        public static byte[] GetByteArrayFromColorImage(Image source)
        {

            byte[] data;
            int k = 0;
            Color imgPixel;
            int size = source.Width * source.Height;
            int arrayLength = size * 3;
            Bitmap img = new Bitmap(source);
            data = new byte[arrayLength];

            for (int row = 0; row < source.Height; row++)
            {
                for (int col = 0; col < source.Width; col++)
                {
                    imgPixel = img.GetPixel(col, row);
                    data[k] = imgPixel.R;
                    data[k + size] = imgPixel.G;
                    data[k + 2 * size] = imgPixel.B;
                    k++;
                }
            }

            return data;
        }

        /// <summary>
        /// Reads the R, G and B planes at the same offsets the planar readers write, truncating and
        /// clamping each channel to 0..255 separately.
        /// </summary>
        public static Image GetImageFromDoubleArrayColorImage(double[] source, int width, int height)
        {
            Color c;
            int k = 0;
            int size = width * height;
            int r, g, b;
            Bitmap returnImg = new Bitmap(width, height);

            for (int row = 0; row < height; row++)
            {
                for (int col = 0; col < width; col++)
                {
                    r = (int)source[k];
                    g = (int)source[k + size];
                    b = (int)source[k + 2 * size];
                    if (r > 255)
                        r = 255;
                    if (r < 0)
                        r = 0;

                    if (g > 255)
                        g = 255;
                    if (g < 0)
                        g = 0;

                    if (b > 255)
                        b = 255;
                    if (b < 0)
                        b = 0;

                    c = Color.FromArgb(r, g, b);
                    returnImg.SetPixel(col, row, c);
                    k++;
                }

            }
            return returnImg;
        }

        /// <summary>
        /// Byte version of the planar color writer; bytes need no clamping before Color.FromArgb.
        /// </summary>
        public static Image GetImageFromByteArrayColorImage(byte[] source, int width, int height)
        {
            Color c;
            int k = 0;
            int size = width * height;
            int r, g, b;
            Bitmap returnImg = new Bitmap(width, height);

            for (int row = 0; row < height; row++)
            {
                for (int col = 0; col < width; col++)
                {
                    r = source[k];
                    g = source[k + size];
                    b = source[k + 2 * size];
                    c = Color.FromArgb(r, g, b);
                    returnImg.SetPixel(col, row, c);
                    k++;
                }
            }
            return returnImg;
        }

        /// <summary>
        /// The ref arguments are replaced by new arrays of width * height bytes, so callers can
        /// pass null placeholders; index k follows the same row-major order as the other readers.
        /// </summary>
        public static void GetRGBArraysFromColorImage(Image source, ref byte[] R, ref byte[] G, ref byte[] B)
        {
            int arrayLength = source.Width * source.Height;
            R = new byte[arrayLength];
            G = new byte[arrayLength];
            B = new byte[arrayLength];
            Color imgPixel;
            int k = 0;
            Bitmap img = new Bitmap(source);

            for (int row = 0; row < source.Height; row++)
            {
                for (int col = 0; col < source.Width; col++)
                {
                    imgPixel = img.GetPixel(col, row);
                    R[k] = imgPixel.R;
                    G[k] = imgPixel.G;
                    B[k] = imgPixel.B;
                    k++;
                }
            }
        }

        /// <summary>
        /// Builds one pixel from the same index k in the three separate channel arrays; each array
        /// must hold at least width * height entries.
        /// </summary>
        public static Image GetImageFromRGBArrays(byte[] R, byte[] G, byte[] B, int width, int height)
        {
            Color c;
            int k = 0;
            int r, g, b;
            Bitmap returnImg = new Bitmap(width, height);
            for (int row = 0; row < height; row++)
            {
                for (int col = 0; col < width; col++)
                {
                    r = R[k];
                    g = G[k];
                    b = B[k];
                    if (r > 255)
                        r = 255;
                    if (r < 0)
                        r = 0;

                    if (g > 255)
                        g = 255;
                    if (g < 0)
                        g = 0;

                    if (b > 255)
                        b = 255;
                    if (b < 0)
                        b = 0;

                    c = Color.FromArgb(r, g, b);
                    returnImg.SetPixel(col, row, c);
                    k++;
                }
            }
            return returnImg;
        }

        /// <summary>
        /// Applies the full-range YCbCr conversion used by JPEG/JFIF, with chroma offset by 128;
        /// black (0, 0, 0) gives Y = 0, Cb = 128, Cr = 128.
        /// </summary>
        public static void GetYCbCrArraysFromColorImage(Image source, ref byte[] Y, ref byte[] Cb, ref byte[] Cr)
        {

            int arrayLength = source.Width * source.Height;
            Y = new byte[arrayLength];
            Cb = new byte[arrayLength];
            Cr = new byte[arrayLength];
            byte r, g, b;
            Color imgPixel;
            int k = 0;
            Bitmap img = new Bitmap(source);

            for (int row = 0; row < source.Height; row++)
            {
                for (int col = 0; col < source.Width; col++)
                {
                    imgPixel = img.GetPixel(col, row);
                    r = imgPixel.R;
                    g = imgPixel.G;
                    b = imgPixel.B;

                    // The luma weights sum to 1.0, so Y stays within 0..255 before the cast to
                    // byte truncates the fraction.
                    Y[k] = (byte)((0.299 * r) + (0.587 * g) + (0.114 * b));
                    Cb[k] = (byte)((-0.1687 * r) - (0.3313 * g) + (0.5 * b) + 128);
                    Cr[k] = (byte)((0.50 * r) - (0.4187 * g) - (0.0813 * b) + 128);
                    k++;
                }

            }
        }

        /// <summary>
        /// Reverses GetYCbCrArraysFromColorImage with the matching inverse coefficients; Y = 0, Cb
        /// = 128, Cr = 128 gives r = g = b = 0.
        /// </summary>
        public static Image GetImageFromYCbCrArrays(byte[] Y, byte[] Cb, byte[] Cr, int width, int height)
        {
            Color c;
            int k = 0;
            int r, g, b;
            Bitmap returnImg = new Bitmap(width, height);

            for (int row = 0; row < height; row++)
            {
                for (int col = 0; col < width; col++)
                {
                    r = (int)(Y[k] + 1.402 * (Cr[k] - 128));
                    g = (int)(Y[k] - 0.34414 * (Cb[k] - 128) - .71414 * (Cr[k] - 128));
                    b = (int)(Y[k] + 1.772 * (Cb[k] - 128));

                    // Clamping is needed because the inverse can leave the byte range, e.g. Y =
                    // 255 and Cr = 255 give r = 255 + 1.402 * 127, about 433, which is stored as
                    // 255.
                    if (r > 255)
                        r = 255;
                    if (r < 0)
                        r = 0;

                    if (g > 255)
                        g = 255;
                    if (g < 0)
                        g = 0;

                    if (b > 255)
                        b = 255;
                    if (b < 0)
                        b = 0;

                    c = Color.FromArgb(r, g, b);
                    returnImg.SetPixel(col, row, c);
                    k++;
                }

            }
            return returnImg;
        }

    }
}
