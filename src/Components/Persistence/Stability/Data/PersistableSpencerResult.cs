/*
 * Spencer result with Spencer slices and a slip plane; it has the genetic result's shape.
 */
using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    public class PersistableSpencerResult : PersistableAssessmentResult<PersistableSpencerSlice>
    {
        public IEnumerable<PersistablePoint> SlipPlane { get; set; }
    }
}
