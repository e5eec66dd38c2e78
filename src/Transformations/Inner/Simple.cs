/*
 * Runs a one-dimensional fuzzy transform over the whole image array as one sequence, then an
 * inverse transform with the same points per base. It returns each input value minus its
 * reconstruction, which is the residual the engine uses for edge calculation.
 */
using System;
using ENG.FTransformDLLProxy;

namespace FED.Transformations.Inner
{
    public class Simple : _Base
    {
        public override string Name
        {
            get
            {
                return "(orig-trans) 1D (rows)";
            }
        }

        public override double[] Do(double[] data, int width, int height)
        {
            // When Ask yields null, the ?? operator falls back to 4 points per base.
            int m = Ask("Enter points per base (minimum = 3, " +
                "maximum = " + Int32.MaxValue + ", value 4 is used if canceled/closed):", 4) ?? 4;

            Info("Forward calculation");
            double[] result = FTransformDouble.DirectFuzzyTransformation(data, m);

            Info("Inverse calculation");
            // The inverse range 0 to data.Length rebuilds every input element, so the difference
            // loop can index data at each position of inverse.
            double[] inverse = FTransformDouble.InverseFuzzyTransformation(result, m, 0, data.Length);

            Info("Difference calculation");
            result = new double[inverse.Length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = data[i] - inverse[i];
            }

            return result;
        }
    }
}
