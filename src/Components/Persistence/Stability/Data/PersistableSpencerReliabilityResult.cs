/*
 * Reliability result for Spencer, adding the slip plane as a point list.
 */
using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    public class PersistableSpencerReliabilityResult : PersistableReliabilityAssessmentResult
    {
        public IEnumerable<PersistablePoint> SlipPlane { get; set; }
    }
}
