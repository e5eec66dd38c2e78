/*
 * Maps signed values into 0..255 by scaling absolute values so that the largest magnitude becomes
 * 255. Forward only widens bytes to doubles.
 */
using System;
using System.Linq;
using System.Text;

namespace FED.Transformations.Middle
{
    public class FullInterval : _Base
    {
        public override string Name
        {
            get { return "Full interval covered"; }
        }

        public override double[] DoForward(byte[] data)
        {
            double[] d = ArrayOperator.Convert(data);
            return d;
        }

        public override byte[] DoInverse(double[] data)
        {
            // The scale is based on the largest magnitude on either side of zero: for {-51, 17},
            // max is 51 and mult is 5, so -51 maps to 255 and 17 to 85.
            double max = Math.Max(data.Max(), Math.Abs(data.Min()));
            double mult = 255.0 / max;
            byte[] temp = ArrayOperator.Convert(ArrayOperator.ForAll(data, i => mult * Math.Abs(i)));
            return temp;
        }
    }
}
