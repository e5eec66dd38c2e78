/*
 * Forward widens bytes to doubles unchanged; inverse takes each value's absolute value and
 * truncates it to a byte, so -12.7 becomes 12.
 */
using System;
using System.Linq;
using System.Text;

namespace FED.Transformations.Middle
{
    public class Basic : _Base
    {
        public override string Name
        {
            get
            {
                return "Absolute values";
            }
        }

        public override double[] DoForward(byte[] data)
        {
            double[] d = ArrayOperator.Convert(data);
            return d;
        }

        public override byte[] DoInverse(double[] data)
        {
            byte[] temp = ArrayOperator.Convert(ArrayOperator.ForAll(data, i => Math.Abs(i)));
            return temp;
        }
    }
}
