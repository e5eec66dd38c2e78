/*
 * Element-wise helpers for byte and double arrays; each one allocates and returns a new array of
 * the input's length and leaves the input unchanged.
 */
using System;

namespace FED.Transformations
{
    internal static class ArrayOperator
    {
        internal static byte[] ForAll(byte[] data, Func<byte, byte> operation)
        {
            byte[] r = new byte[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                r[i] = operation(data[i]);
            }
            return r;
        }

        internal static double[] ForAll(double[] data, Func<double, double> operation)
        {
            double[] r = new double[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                r[i] = operation(data[i]);
            }
            return r;
        }

        /// <summary>
        /// Each double is cast to byte, truncating toward zero, so 7.9 becomes 7.
        /// </summary>
        internal static byte[] Convert(double[] data)
        {
            byte[] r = new byte[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                r[i] = (byte)data[i];
            }
            return r;
        }

        internal static double[] Convert(byte[] data)
        {
            double[] r = new double[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                r[i] = data[i];
            }
            return r;
        }

        /// <summary>
        /// The result length follows a, and b is indexed at each position of a, so b must be at
        /// least as long as a.
        /// </summary>
        internal static double[] TwoForAll(double[] a, double[] b, Func<double, double, double> operation)
        {
            double[] r = new double[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                r[i] = operation(a[i], b[i]);
            }
            return r;
        }
    }
}
