// Stand-in for the outside F-transform library ENG.FTransformDLLProxy, which can't be had here.
// It holds only the members that FED calls and computes the F-transform for real:
// m points per base, nodes m-1 points apart from point 0 on, triangular basic functions.
using System;

namespace ENG.FTransformDLLProxy
{
    public static class FTransformDouble
    {
        #region 1D
        public static double[] DirectFuzzyTransformation(double[] data, int m)
        {
            return Direct(data, 1, data.Length, m);
        }

        public static double[] InverseFuzzyTransformation(double[] components, int m, int start, int length)
        {
            return Inverse(components, components.Length, start + length, m, start, length);
        }
        #endregion

        #region 2D
        public static double[] DirectFuzzyTransformation2DByPointsPerBase(double[] data, int rows, int cols, int m)
        {
            return Direct(data, rows, cols, m);
        }

        public static double[] InverseFuzzyTransformation2DByPointsPerBase(double[] components, int length, int rows, int cols, int m)
        {
            return Inverse(components, NodeCount(cols, m - 1), cols, m, 0, length);
        }
        #endregion

        #region Calculation
        /// <summary>
        /// Nodes on an axis of the given length: from point 0 on, until one reaches or passes the last point.
        /// </summary>
        private static int NodeCount(int length, int h)
        {
            return (int)((length - 1L + h - 1) / h + 1);
        }

        /// <summary>
        /// Calls visit(rowNode, colNode, weight) for each basic function that is not zero at the point.
        /// </summary>
        private static void ForBasics(int row, int col, int h, Action<int, int, double> visit)
        {
            int k = row / h;
            int l = col / h;
            double u = (double)(row % h) / h;
            double v = (double)(col % h) / h;
            visit(k, l, (1 - u) * (1 - v));
            if (v > 0)
            {
                visit(k, l + 1, (1 - u) * v);
            }
            if (u > 0)
            {
                visit(k + 1, l, u * (1 - v));
            }
            if (u > 0 && v > 0)
            {
                visit(k + 1, l + 1, u * v);
            }
        }

        private static double[] Direct(double[] data, int rows, int cols, int m)
        {
            int h = m - 1;
            int colNodes = NodeCount(cols, h);
            double[] sums = new double[NodeCount(rows, h) * colNodes];
            double[] weights = new double[sums.Length];
            for (int i = 0; i < rows * cols; i++)
            {
                double value = data[i];
                ForBasics(i / cols, i % cols, h, (k, l, weight) =>
                {
                    sums[k * colNodes + l] += weight * value;
                    weights[k * colNodes + l] += weight;
                });
            }
            for (int j = 0; j < sums.Length; j++)
            {
                sums[j] = sums[j] / weights[j];
            }
            return sums;
        }

        private static double[] Inverse(double[] components, int colNodes, int cols, int m, int start, int length)
        {
            double[] ret = new double[length];
            for (int i = 0; i < length; i++)
            {
                ForBasics((start + i) / cols, (start + i) % cols, m - 1, (k, l, weight) =>
                {
                    ret[i] += weight * components[k * colNodes + l];
                });
            }
            return ret;
        }
        #endregion
    }
}
