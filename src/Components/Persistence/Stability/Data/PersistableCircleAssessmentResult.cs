/*
 * Base for circle results: the shared result fields with base slices, plus the circle.
 */
namespace Components.Persistence.Stability.Data
{
    public abstract class PersistableCircleAssessmentResult : PersistableAssessmentResult<PersistableSlice>
    {
        public PersistableCircle Circle { get; set; }
    }
}
