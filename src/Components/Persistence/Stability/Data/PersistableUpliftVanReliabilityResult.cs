/*
 * Uplift-Van reliability result, repeating the two-center and tangent-line fields, because it
 * derives from the reliability base rather than the two-circle base.
 */
namespace Components.Persistence.Stability.Data
{
    public class PersistableUpliftVanReliabilityResult : PersistableReliabilityAssessmentResult
    {
        public PersistablePoint LeftCenter { get; set; }

        public PersistablePoint RightCenter { get; set; }

        public double TangentLine { get; set; }
    }
}
