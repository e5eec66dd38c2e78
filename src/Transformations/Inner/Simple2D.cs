/*
 * Two-dimensional version of Simple: the data is transformed as height rows of width values and
 * then reconstructed, and the per-pixel residual between input and reconstruction is returned.
 */
using ENG.FTransformDLLProxy;

namespace FED.Transformations.Inner
{
    public class Simple2D : _Base
    {
        public override double[] Do(double[] data, int width, int height)
        {
            int m = Ask("Enter points per base:", 4) ?? 4;

            Info("Forward calculation");
            // The forward call takes height before width, while the inverse call takes the total
            // element count followed by height and width.
            double[] result = FTransformDouble.DirectFuzzyTransformation2DByPointsPerBase(data, height, width, m);

            Info("Inverse calculation");
            double[] inverse = FTransformDouble.InverseFuzzyTransformation2DByPointsPerBase(result, width * height,height,width,m);

            Info("Difference calculation");
            result = new double[inverse.Length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = data[i] - inverse[i];
            }

            return result;
        }

        public override string Name
        {
            get { return "(orig-trans) 2D"; }
        }
    }
}
