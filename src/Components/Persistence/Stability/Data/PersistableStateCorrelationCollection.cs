using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// The state correlations of a stage, read from the statecorrelations directory.
    /// </summary>
    public class PersistableStateCorrelationCollection
    {
        public string Id { get; set; }

        public IEnumerable<PersistableStateCorrelation> StateCorrelations { get; set; }
    }
}
