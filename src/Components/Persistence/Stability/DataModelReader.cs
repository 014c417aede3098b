/*
 * Assembles a complete data model in one Read by pairing each factory creator with the source. The
 * factory makes an empty entity for a part, the source fills it, and the entity's Object becomes
 * that model property. Result parts are grouped into a new assessment results object. The reader
 * owns the source and disposes it, so each reader needs a source of its own.
 */
using Components.Persistence.Stability.Data;
using SelraNex.Components.Persistence;

namespace Components.Persistence.Stability
{
    /// <summary>
    /// Reads every part of the data model from a source, through the entities that the factory
    /// creates. It disposes the source.
    /// </summary>
    public class DataModelReader : Reader<PersistableDataModel>
    {
        /// <summary>
        /// Owned by this reader and disposed in Dispose; ArchiveDataModelReader relies on this by
        /// creating a new ArchiveSource inside its using.
        /// </summary>
        private readonly Source source;
        private readonly DataModelReadableFactory factory;

        public DataModelReader(Source source, DataModelReadableFactory factory)
        {
            this.source = source;
            this.factory = factory;
        }

        /// <summary>
        /// Parts are read one after another in the order listed. An exception from any source read,
        /// such as StorageReadException for a broken entry, leaves Read without a model.
        /// </summary>
        public override PersistableDataModel Read()
        {
            return new PersistableDataModel
            {
                ProjectInfo = Read(factory.CreateProjectInfo()),
                Stages = Read(factory.CreateStages()),
                Geometry = Read(factory.CreateGeometry()),
                Decorations = Read(factory.CreateDecorations()),
                Soils = Read(factory.CreateSoils()),
                SoilLayers = Read(factory.CreateSoilLayers()),
                SoilVisualizations = Read(factory.CreateSoilVisualizations()),
                Waternets = Read(factory.CreateWaternets()),
                WaternetCreatorSettings = Read(factory.CreateWaternetCreatorSettings()),
                States = Read(factory.CreateStates()),
                StateCorrelations = Read(factory.CreateStateCorrelations()),
                Loads = Read(factory.CreateLoads()),
                Reinforcements = Read(factory.CreateReinforcements()),
                NailPropertiesForSoils = Read(factory.CreateNailPropertiesForSoils()),
                SoilCorrelations = Read(factory.CreateSoilCorrelations()),
                CalculationSettings = Read(factory.CreateCalculationSettings()),
                AssessmentResults = new PersistableAssessmentResults
                {
                    BishopResults = Read(factory.CreateBishopResults()),
                    BishopReliabilityResults = Read(factory.CreateBishopReliabilityResults()),
                    BishopBruteForceResults = Read(factory.CreateBishopBruteForceResults()),
                    SpencerResults = Read(factory.CreateSpencerResults()),
                    SpencerReliabilityResults = Read(factory.CreateSpencerReliabilityResults()),
                    SpencerGeneticResults = Read(factory.CreateSpencerGeneticResults()),
                    UpliftVanResults = Read(factory.CreateUpliftVanResults()),
                    UpliftVanReliabilityResults = Read(factory.CreateUpliftVanReliabilityResults()),
                    UpliftVanParticleSwarmResults = Read(factory.CreateUpliftVanParticleSwarmResults())
                }
            };
        }

        /// <summary>
        /// The source fills the entity, and its Object is taken afterwards; when the entry is
        /// missing, the entity keeps whatever Object it already had, as ArchiveTests shows.
        /// </summary>
        private T Read<T>(ReadableEntity<T> entity)
        {
            source.Read(entity);
            return entity.Object;
        }

        /// <summary>
        /// The source is disposed before the base disposal runs.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            source.Dispose();
            base.Dispose(isDisposing);
        }
    }
}
