/*
 * One valued point along a state line, placed by its X value, with separate stresses above and
 * below it. IsAboveAndBelowCorrelated and IsProbabilistic are stored as independent flags.
 */
namespace Components.Persistence.Stability.Data
{
    /// <summary>
    ///     This class represents a StateLinePoint.
    /// </summary>
    public class PersistableStateLinePoint
    {
        public string Id { get; set; }

        public string Label { get; set; }

        public double X { get; set; }

        public bool IsProbabilistic { get; set; }

        public bool IsAboveAndBelowCorrelated { get; set; }

        /// <summary>
        /// Both stresses start as new objects, so an entry that never sets them still returns
        /// non-null Above and Below values.
        /// </summary>
        public PersistableStress Above { get; set; } = new PersistableStress();

        public PersistableStress Below { get; set; } = new PersistableStress();
    }
}
