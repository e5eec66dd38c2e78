/*
 * Forward widens bytes to doubles unchanged; inverse squares each value with no scaling and
 * truncates to a byte, so 3.5 becomes 12.25 and then 12.
 */
using System;
using System.Linq;
using System.Text;

namespace FED.Transformations.Middle
{
    public class Root2 : _Base
    {

        public override double[] DoForward(byte[] data)
        {
            double[] d = ArrayOperator.Convert(data);
            return d;
        }

        public override byte[] DoInverse(double[] data)
        {
            byte[] temp = ArrayOperator.Convert(ArrayOperator.ForAll(data, i => i*i));
            return temp;
        }

        public override string Name
        {
            get { return "Edges squares"; }
        }
    }
}
