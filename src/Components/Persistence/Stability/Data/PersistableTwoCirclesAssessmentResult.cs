/*
 * Base for two-circle results: shared fields with base slices, plus left and right centers and a
 * tangent line.
 */
namespace Components.Persistence.Stability.Data
{
    public abstract class PersistableTwoCirclesAssessmentResult : PersistableAssessmentResult<PersistableSlice>
    {
        public PersistablePoint LeftCenter { get; set; }

        public PersistablePoint RightCenter { get; set; }

        public double TangentLine { get; set; }
    }
}
