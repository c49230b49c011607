using System;

namespace CAPS_CMN.Utils
{
    public static class MathUtils
    {
        /// <summary>
        /// The middle value, or the mean of the two middle values of an even count.
        /// </summary>
        public static double Median(double[] values)
        {
            double[] sorted = (double[])values.Clone();
            Array.Sort(sorted);
            int mid = sorted.Length / 2;
            return sorted.Length % 2 == 1 ? sorted[mid] : (sorted[mid - 1] + sorted[mid]) / 2;
        }
    }
}
