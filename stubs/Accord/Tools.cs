// Stand-in for Accord.NET's statistics tools (Accord.Statistics.Tools), which can't be had: the
// kurtosis the signal check uses, computed by MathNet.Numerics. Both forms are the excess kurtosis
// (0 for a normal distribution): unbiased is the sample estimate with Bessel's correction (type 2,
// G2), otherwise the population form m4 / m2^2 - 3 (type 1, g2). NaN for too few values (fewer than
// four, or three for the population form) or when all values are equal.
using MathNet.Numerics.Statistics;

namespace Accord.Statistics
{
    public static class Tools
    {
        public static double Kurtosis(double[] values, bool unbiased)
        {
            return unbiased ? values.Kurtosis() : values.PopulationKurtosis();
        }
    }
}
