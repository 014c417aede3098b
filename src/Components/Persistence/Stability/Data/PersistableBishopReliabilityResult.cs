/*
 * Reliability result for Bishop, adding the circle to the probability fields.
 */
namespace Components.Persistence.Stability.Data
{
    public class PersistableBishopReliabilityResult : PersistableReliabilityAssessmentResult
    {
        public PersistableCircle Circle { get; set; }
    }
}
