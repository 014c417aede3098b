/*
 * Two-circle result from the Uplift-Van particle swarm; it adds no fields.
 */
namespace Components.Persistence.Stability.Data
{
    public class PersistableUpliftVanParticleSwarmResult : PersistableTwoCirclesAssessmentResult {}
}
