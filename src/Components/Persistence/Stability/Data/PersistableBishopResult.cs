/*
 * Circle result for Bishop; it has the same fields as the brute-force result.
 */
namespace Components.Persistence.Stability.Data
{
    public class PersistableBishopResult : PersistableCircleAssessmentResult {}
}
