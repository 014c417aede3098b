/*
 * Holds every part of a stability project in settable properties. ArchiveDataModelPersistees
 * writes each part that isn't null, and DataModelReader fills each one back.
 */
using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// The whole stability project: one property per part that DataModelReadableFactory reads, and
    /// the results of every method. A part that is null is not written.
    /// </summary>
    public class PersistableDataModel
    {
        /// <summary>
        /// Single-object parts such as this one are written as one entry each.
        /// </summary>
        public PersistableProjectInfo ProjectInfo { get; set; }

        /// <summary>
        /// Collection parts are written one entry per item; after reading, a part with no entries
        /// comes back as null, not as an empty sequence.
        /// </summary>
        public IEnumerable<PersistableStage> Stages { get; set; }

        public IEnumerable<PersistableGeometry> Geometry { get; set; }

        public IEnumerable<PersistableDecorations> Decorations { get; set; }

        public PersistableSoilCollection Soils { get; set; }

        public IEnumerable<PersistableSoilLayerCollection> SoilLayers { get; set; }

        public PersistableSoilVisualizationCollection SoilVisualizations { get; set; }

        public IEnumerable<PersistableWaternet> Waternets { get; set; }

        public IEnumerable<PersistableWaternetCreatorSettings> WaternetCreatorSettings { get; set; }

        public IEnumerable<PersistableState> States { get; set; }

        public IEnumerable<PersistableStateCorrelationCollection> StateCorrelations { get; set; }

        public IEnumerable<PersistableLoads> Loads { get; set; }

        public IEnumerable<PersistableReinforcements> Reinforcements { get; set; }

        public PersistableNailPropertiesForSoilCollection NailPropertiesForSoils { get; set; }

        public PersistableSoilCorrelationCollection SoilCorrelations { get; set; }

        public IEnumerable<PersistableCalculationSettings> CalculationSettings { get; set; }

        /// <summary>
        /// May be null when saving, but DataModelReader always sets a new results object, so after
        /// opening it is never null, even for an archive without results.
        /// </summary>
        public PersistableAssessmentResults AssessmentResults { get; set; }
    }
}
