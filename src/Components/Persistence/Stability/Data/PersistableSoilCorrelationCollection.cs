using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// Every soil correlation of the project, read from one file.
    /// </summary>
    public class PersistableSoilCorrelationCollection
    {
        public IEnumerable<PersistableSoilCorrelation> SoilCorrelations { get; set; }
    }
}
