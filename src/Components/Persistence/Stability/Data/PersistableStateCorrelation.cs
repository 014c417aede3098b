/*
 * Lists the ids of correlated states, with a flag marking whether the correlation is full.
 */
using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    public class PersistableStateCorrelation
    {
        public IEnumerable<string> CorrelatedStateIds { get; set; }

        public bool IsFullyCorrelated { get; set; }
    }
}
