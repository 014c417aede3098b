/*
 * Holds a probabilistic outcome: an id, failure probability, reliability index and convergence
 * flag. It also holds four contribution lists, keyed by soil, state point, state line point and
 * stage ids. It does not derive from PersistableAssessmentResult, so it has no factor of safety,
 * points or slices.
 */
using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    public abstract class PersistableReliabilityAssessmentResult
    {
        public string Id { get; set; }

        public double FailureProbability { get; set; }

        public double ReliabilityIndex { get; set; }

        public bool Converged { get; set; }

        public IEnumerable<PersistableSoilContribution> SoilContributions { get; set; }

        public IEnumerable<PersistableStatePointContribution> StatePointContributions { get; set; }

        public IEnumerable<PersistableStateLinePointContribution> StateLinePointContributions { get; set; }

        public IEnumerable<PersistableStageContribution> StageContributions { get; set; }
    }
}
