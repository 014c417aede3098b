/*
 * Creates the readers that load each part of the stability data model from an archive, with one
 * override per part of DataModelReadableFactory. Parts held as one object, such as project info,
 * soils and soil correlations, get an ArchiveReadable<T> pointing at a JSON file at the root.
 * Parts returned as collections, including stages, waternets and every result kind, get an
 * ArchiveFolderReadable<T> pointing at a folder and yield an IEnumerable<T>. Every path comes from
 * ArchiveFileEntry, so renaming an entry there changes where these readers look. The factory keeps
 * no state, and each call returns a new reader.
 */
using Components.Persistence.Stability.Data;
using SelraNex.Components.Persistence;
using SelraNex.Components.Persistence.Archive;
using System.Collections.Generic;

namespace Components.Persistence.Stability.Archive
{
    /// <summary>
    /// This class is used to create readable entities for archive non-transient persistence.
    /// <seealso cref="ReadableEntity{T}"/>
    /// <seealso cref="ReadableFactory{T}"/>
    /// </summary>
    internal class ArchiveReadableFactory : DataModelReadableFactory
    {
        /// <inheritdoc />
        public override ReadableEntity<PersistableProjectInfo> CreateProjectInfo()
        {
            // Reads one entry at the archive root, "projectinfo.json", rather than a folder.
            return new ArchiveReadable<PersistableProjectInfo>(ArchiveFileEntry.projectInfoFile);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableStage>> CreateStages()
        {
            // This passes the folder "stages", not the file path ArchiveFileEntry.StagesFile.
            // Every folder-based reader below is likewise given only a directory constant.
            return new ArchiveFolderReadable<PersistableStage>(ArchiveFileEntry.stagesDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableGeometry>> CreateGeometry()
        {
            return new ArchiveFolderReadable<PersistableGeometry>(ArchiveFileEntry.geometryDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableDecorations>> CreateDecorations()
        {
            return new ArchiveFolderReadable<PersistableDecorations>(ArchiveFileEntry.decorationsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<PersistableSoilCollection> CreateSoils()
        {
            // Soils are one collection object stored in one root file. Soil layers, by contrast,
            // are read from a folder as a sequence of collections.
            return new ArchiveReadable<PersistableSoilCollection>(ArchiveFileEntry.soilsFile);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableSoilLayerCollection>> CreateSoilLayers()
        {
            // Reads the "soillayers" folder, so each element of the returned sequence is a whole
            // PersistableSoilLayerCollection.
            return new ArchiveFolderReadable<PersistableSoilLayerCollection>(ArchiveFileEntry.soilLayersDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<PersistableSoilVisualizationCollection> CreateSoilVisualizations()
        {
            // Another root file: soil visualizations are read as a single collection, not per
            // folder.
            return new ArchiveReadable<PersistableSoilVisualizationCollection>(ArchiveFileEntry.soilVisualizationsFile);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableWaternet>> CreateWaternets()
        {
            return new ArchiveFolderReadable<PersistableWaternet>(ArchiveFileEntry.waternetsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableWaternetCreatorSettings>> CreateWaternetCreatorSettings()
        {
            return new ArchiveFolderReadable<PersistableWaternetCreatorSettings>(ArchiveFileEntry.waternetCreatorSettingsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableState>> CreateStates()
        {
            return new ArchiveFolderReadable<PersistableState>(ArchiveFileEntry.statesDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableStateCorrelationCollection>> CreateStateCorrelations()
        {
            return new ArchiveFolderReadable<PersistableStateCorrelationCollection>(ArchiveFileEntry.stateCorrelationsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableLoads>> CreateLoads()
        {
            return new ArchiveFolderReadable<PersistableLoads>(ArchiveFileEntry.loadsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableReinforcements>> CreateReinforcements()
        {
            return new ArchiveFolderReadable<PersistableReinforcements>(ArchiveFileEntry.reinforcementsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<PersistableNailPropertiesForSoilCollection> CreateNailPropertiesForSoils()
        {
            // Nail properties are read as one collection from the root file
            // "nailpropertiesforsoils.json".
            return new ArchiveReadable<PersistableNailPropertiesForSoilCollection>(ArchiveFileEntry.nailPropertiesForSoilsFile);
        }

        /// <inheritdoc />
        public override ReadableEntity<PersistableSoilCorrelationCollection> CreateSoilCorrelations()
        {
            // Soil correlations are read as one collection from the root file
            // "soilcorrelations.json".
            return new ArchiveReadable<PersistableSoilCorrelationCollection>(ArchiveFileEntry.soilCorrelationsFile);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableCalculationSettings>> CreateCalculationSettings()
        {
            // Calculation settings come from a folder, so several settings objects can be
            // returned.
            return new ArchiveFolderReadable<PersistableCalculationSettings>(ArchiveFileEntry.calculationSettingsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableBishopResult>> CreateBishopResults()
        {
            // Result readers get a nested folder from ArchiveFileEntry, here "results/bishop",
            // rather than a top-level name.
            return new ArchiveFolderReadable<PersistableBishopResult>(ArchiveFileEntry.BishopResultsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableBishopReliabilityResult>> CreateBishopReliabilityResults()
        {
            // Bishop reliability results have their own folder, "results/bishopreliability",
            // separate from plain Bishop results.
            return new ArchiveFolderReadable<PersistableBishopReliabilityResult>(ArchiveFileEntry.BishopReliabilityResultsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableUpliftVanReliabilityResult>> CreateUpliftVanReliabilityResults()
        {
            return new ArchiveFolderReadable<PersistableUpliftVanReliabilityResult>(ArchiveFileEntry.UpliftVanReliabilityResultsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableUpliftVanParticleSwarmResult>> CreateUpliftVanParticleSwarmResults()
        {
            // Particle swarm results live in "results/upliftvanparticleswarm", apart from plain
            // Uplift-Van results in "results/upliftvan".
            return new ArchiveFolderReadable<PersistableUpliftVanParticleSwarmResult>(ArchiveFileEntry.UpliftVanParticleSwarmResultsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableSpencerReliabilityResult>> CreateSpencerReliabilityResults()
        {
            return new ArchiveFolderReadable<PersistableSpencerReliabilityResult>(ArchiveFileEntry.SpencerReliabilityResultsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableSpencerGeneticResult>> CreateSpencerGeneticResults()
        {
            // The folder is "results/spencergeneticalgorithm", the longer name defined in
            // ArchiveFileEntry.
            return new ArchiveFolderReadable<PersistableSpencerGeneticResult>(ArchiveFileEntry.SpencerGeneticResultsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableUpliftVanResult>> CreateUpliftVanResults()
        {
            return new ArchiveFolderReadable<PersistableUpliftVanResult>(ArchiveFileEntry.UpliftVanResultsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableSpencerResult>> CreateSpencerResults()
        {
            return new ArchiveFolderReadable<PersistableSpencerResult>(ArchiveFileEntry.SpencerResultsDirectory);
        }

        /// <inheritdoc />
        public override ReadableEntity<IEnumerable<PersistableBishopBruteForceResult>> CreateBishopBruteForceResults()
        {
            // Brute-force results are read from "results/bishopbruteforce" into a type with the
            // same fields as the plain Bishop result. Only the folder and the type tell the two
            // apart.
            return new ArchiveFolderReadable<PersistableBishopBruteForceResult>(ArchiveFileEntry.BishopBruteForceResultsDirectory);
        }
    }
}
