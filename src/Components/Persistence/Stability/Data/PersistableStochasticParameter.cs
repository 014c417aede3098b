/*
 * A probabilistic flag with a mean and standard deviation.
 */
namespace Components.Persistence.Stability.Data
{
    public class PersistableStochasticParameter
    {
        public bool IsProbabilistic { get; set; }

        public double StandardDeviation { get; set; }

        /// <summary>
        /// Mean starts at 1.0 rather than 0, so an entry that leaves it unset keeps 1.0.
        /// </summary>
        public double Mean { get; set; } = 1.0;
    }
}
