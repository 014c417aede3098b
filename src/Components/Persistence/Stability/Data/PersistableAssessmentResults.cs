/*
 * Gathers one collection per result type, with each property matching a results folder read by
 * ArchiveReadableFactory. None of the properties has an initializer, so a result kind that is
 * never assigned stays null rather than empty.
 */
using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    public class PersistableAssessmentResults
    {
        public IEnumerable<PersistableBishopResult> BishopResults { get; set; }

        public IEnumerable<PersistableBishopReliabilityResult> BishopReliabilityResults { get; set; }

        public IEnumerable<PersistableBishopBruteForceResult> BishopBruteForceResults { get; set; }

        public IEnumerable<PersistableSpencerResult> SpencerResults { get; set; }

        public IEnumerable<PersistableSpencerReliabilityResult> SpencerReliabilityResults { get; set; }

        public IEnumerable<PersistableSpencerGeneticResult> SpencerGeneticResults { get; set; }

        public IEnumerable<PersistableUpliftVanResult> UpliftVanResults { get; set; }

        public IEnumerable<PersistableUpliftVanReliabilityResult> UpliftVanReliabilityResults { get; set; }

        public IEnumerable<PersistableUpliftVanParticleSwarmResult> UpliftVanParticleSwarmResults { get; set; }
    }
}
