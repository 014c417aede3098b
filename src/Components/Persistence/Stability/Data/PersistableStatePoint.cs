/*
 * A state point tied to a layer by LayerId, located by a point and carrying one stress.
 */
namespace Components.Persistence.Stability.Data
{
    /// <summary>
    ///     This class represents a StatePoint.
    /// </summary>
    public class PersistableStatePoint
    {
        public string Id { get; set; }

        public string LayerId { get; set; }

        public string Label { get; set; }

        public bool IsProbabilistic { get; set; }

        public PersistablePoint Point { get; set; }

        /// <summary>
        /// Stress is created up front, so code reading a point that never set it gets an empty
        /// stress rather than null.
        /// </summary>
        public PersistableStress Stress { get; set; } = new PersistableStress();
    }
}
