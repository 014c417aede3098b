/*
 * Spencer genetic result: shared fields with Spencer slices, plus a slip plane of points.
 */
using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    public class PersistableSpencerGeneticResult : PersistableAssessmentResult<PersistableSpencerSlice>
    {
        public IEnumerable<PersistablePoint> SlipPlane { get; set; }
    }
}
