using System;

namespace Velravex
{
    /// <summary>
    /// Turns raw multipliers and probabilities into the percent numbers shown in descriptions.
    /// </summary>
    public static class FloatExtension
    {
        /// <summary>
        /// Extra percent given by a multiplier, e.g. 1.25 gives 25 and 0.8 gives -20. Rounded to
        /// two decimals to hide float noise.
        /// </summary>
        public static decimal MultiplierToExtraPercents(this float multiplier)
        {
            return (decimal)Math.Round(((double)multiplier - 1.0) * 100.0, 2);
        }

        /// <summary>
        /// Percent of a probability from 0 to 1, e.g. 0.15 gives 15. Rounded to two decimals.
        /// </summary>
        public static decimal ProbabilityToPercents(this float probability)
        {
            return (decimal)Math.Round((double)probability * 100.0, 2);
        }
    }
}
