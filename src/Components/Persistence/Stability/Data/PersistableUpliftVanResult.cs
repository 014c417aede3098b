/*
 * Two-circle Uplift-Van result; it has the same fields as the particle swarm result.
 */
namespace Components.Persistence.Stability.Data
{
    public class PersistableUpliftVanResult : PersistableTwoCirclesAssessmentResult {}
}
