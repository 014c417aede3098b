/*
 * Circle result for Bishop brute force; it adds no fields of its own.
 */
namespace Components.Persistence.Stability.Data
{
    public class PersistableBishopBruteForceResult : PersistableCircleAssessmentResult {}
}
