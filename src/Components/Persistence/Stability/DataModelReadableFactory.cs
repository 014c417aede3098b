/*
 * Declares one creator per part of the data model. Each creator returns a ReadableEntity that a
 * Source fills, after which the entity's Object holds that part. DataModelReader calls every
 * method once per Read, so the factory decides where each part lives in storage while the reader
 * stays the same. Parts kept once per project come back as a single object; parts kept per item,
 * and every kind of result, come back as an IEnumerable.
 */
using System.Collections.Generic;
using Components.Persistence.Stability.Data;
using SelraNex.Components.Persistence;

namespace Components.Persistence.Stability
{
    /// <summary>
    /// Creates one readable entity for each part of the data model, so that a source can read the
    /// whole model without knowing where each part is kept.
    /// </summary>
    public abstract class DataModelReadableFactory
    {
        /// <summary>
        /// The entity's Object stays null when the archive has no entry for this part, as
        /// ProjectFileTests shows for ProjectInfo.
        /// </summary>
        public abstract ReadableEntity<PersistableProjectInfo> CreateProjectInfo();

        /// <summary>
        /// Collection entities gather every item of their part; a part without items reads as null
        /// rather than as an empty sequence.
        /// </summary>
        public abstract ReadableEntity<IEnumerable<PersistableStage>> CreateStages();

        public abstract ReadableEntity<IEnumerable<PersistableGeometry>> CreateGeometry();

        public abstract ReadableEntity<IEnumerable<PersistableDecorations>> CreateDecorations();

        public abstract ReadableEntity<PersistableSoilCollection> CreateSoils();

        public abstract ReadableEntity<IEnumerable<PersistableSoilLayerCollection>> CreateSoilLayers();

        public abstract ReadableEntity<PersistableSoilVisualizationCollection> CreateSoilVisualizations();

        public abstract ReadableEntity<IEnumerable<PersistableWaternet>> CreateWaternets();

        public abstract ReadableEntity<IEnumerable<PersistableWaternetCreatorSettings>> CreateWaternetCreatorSettings();

        public abstract ReadableEntity<IEnumerable<PersistableState>> CreateStates();

        public abstract ReadableEntity<IEnumerable<PersistableStateCorrelationCollection>> CreateStateCorrelations();

        public abstract ReadableEntity<IEnumerable<PersistableLoads>> CreateLoads();

        public abstract ReadableEntity<IEnumerable<PersistableReinforcements>> CreateReinforcements();

        public abstract ReadableEntity<PersistableNailPropertiesForSoilCollection> CreateNailPropertiesForSoils();

        public abstract ReadableEntity<PersistableSoilCorrelationCollection> CreateSoilCorrelations();

        public abstract ReadableEntity<IEnumerable<PersistableCalculationSettings>> CreateCalculationSettings();

        /// <summary>
        /// DataModelReader, not the order of this list, fixes the order in which the nine result
        /// parts are read, and it places them all in AssessmentResults.
        /// </summary>
        public abstract ReadableEntity<IEnumerable<PersistableBishopResult>> CreateBishopResults();

        public abstract ReadableEntity<IEnumerable<PersistableBishopReliabilityResult>> CreateBishopReliabilityResults();

        public abstract ReadableEntity<IEnumerable<PersistableUpliftVanReliabilityResult>> CreateUpliftVanReliabilityResults();

        public abstract ReadableEntity<IEnumerable<PersistableUpliftVanParticleSwarmResult>> CreateUpliftVanParticleSwarmResults();

        public abstract ReadableEntity<IEnumerable<PersistableSpencerReliabilityResult>> CreateSpencerReliabilityResults();

        public abstract ReadableEntity<IEnumerable<PersistableSpencerGeneticResult>> CreateSpencerGeneticResults();

        public abstract ReadableEntity<IEnumerable<PersistableUpliftVanResult>> CreateUpliftVanResults();

        public abstract ReadableEntity<IEnumerable<PersistableSpencerResult>> CreateSpencerResults();

        public abstract ReadableEntity<IEnumerable<PersistableBishopBruteForceResult>> CreateBishopBruteForceResults();
    }
}
