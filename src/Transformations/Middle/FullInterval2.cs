/*
 * Maps values into 0..255 by squaring them and scaling so that the largest square becomes 255.
 * Forward only widens bytes to doubles.
 */
using System;
using System.Linq;
using System.Text;

namespace FED.Transformations.Middle
{
    public class FullInterval2 : _Base
    {
        public override string Name
        {
            get { return "Full interval covered by squares"; }
        }

        public override double[] DoForward(byte[] data)
        {
            double[] d = ArrayOperator.Convert(data);
            return d;
        }

        public override byte[] DoInverse(double[] data)
        {
            // Compares the squares of the largest and smallest values: for {-1, 0.5}, mult is 255
            // / 1, so -1 maps to 255 and 0.5 to 63.75, which truncates to 63.
            double max = data.Max();
            double mult = max * max;
            max = data.Min();
            max = max * max;
            mult = Math.Max(mult, max);
            mult = 255.0 / mult;

            byte[] temp = ArrayOperator.Convert(ArrayOperator.ForAll(data,i => mult * i * i));
            return temp;
        }

    }
}
