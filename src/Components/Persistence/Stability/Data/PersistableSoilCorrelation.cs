/*
 * Lists the ids of the soils that form one correlation group.
 */
using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    public class PersistableSoilCorrelation
    {
        public IEnumerable<string> CorrelatedSoilIds { get; set; }
    }
}
