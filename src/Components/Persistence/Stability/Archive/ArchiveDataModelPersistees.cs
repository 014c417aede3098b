/*
 * Turns a data model into the sequence of archive entries that Persister stores, handing out one
 * per call to Next. Create chains one query per part in a fixed order, with project info first and
 * the nine kinds of assessment results last. That is the order in which Next hands the entries
 * out. The query is lazy: each part is serialized to indented JSON only when Next reaches it.
 */
using System.Collections.Generic;
using System.Linq;
using Components.Persistence.Stability.Data;
using Newtonsoft.Json;
using SelraNex.Common;
using SelraNex.Components.Persistence;
using SelraNex.Components.Persistence.Archive;

namespace Components.Persistence.Stability.Archive
{
    /// <summary>
    /// One archive persistee per part of the data model, under its name in ArchiveFileEntry. Each
    /// item of a collection is given the same file name, so ArchiveStorage numbers the second and
    /// later items and the folder readers find them all. Null parts are not written.
    /// </summary>
    internal class ArchiveDataModelPersistees : Persistees
    {
        /// <summary>
        /// Created once in the constructor and only moved forward, so an instance yields its
        /// entries a single time; a second save needs a new instance, which
        /// ArchiveDataModelPersisterCreator makes on each Create.
        /// </summary>
        private readonly IEnumerator<Persistee> persistees;

        public ArchiveDataModelPersistees(PersistableDataModel dataModel)
        {
            // The part references are taken now, because Create evaluates its arguments at once.
            // Replacing dataModel.Stages afterwards has no effect, but edits inside an item still
            // show, since serializing waits for Next.
            persistees = Create(dataModel).GetEnumerator();
        }

        public override Persistee Next()
        {
            // Returns null once every entry has been handed out, and keeps returning null on later
            // calls because MoveNext stays false.
            return persistees.MoveNext() ? persistees.Current : null;
        }

        private static IEnumerable<Persistee> Create(PersistableDataModel dataModel)
        {
            // Substitutes an empty results object when the model has none, so the nine result
            // lines below never dereference null.
            var results = dataModel.AssessmentResults ?? new PersistableAssessmentResults();
            return One(ArchiveFileEntry.projectInfoFile, dataModel.ProjectInfo)
                .Concat(Each(ArchiveFileEntry.StagesFile, dataModel.Stages))
                .Concat(Each(ArchiveFileEntry.GeometryFile, dataModel.Geometry))
                .Concat(Each(ArchiveFileEntry.DecorationsFile, dataModel.Decorations))
                .Concat(One(ArchiveFileEntry.soilsFile, dataModel.Soils))
                .Concat(Each(ArchiveFileEntry.SoilLayersFile, dataModel.SoilLayers))
                .Concat(One(ArchiveFileEntry.soilVisualizationsFile, dataModel.SoilVisualizations))
                .Concat(Each(ArchiveFileEntry.WaternetsFile, dataModel.Waternets))
                .Concat(Each(ArchiveFileEntry.WaternetCreatorSettingsFile, dataModel.WaternetCreatorSettings))
                .Concat(Each(ArchiveFileEntry.StatesFile, dataModel.States))
                .Concat(Each(ArchiveFileEntry.StateCorrelationsFile, dataModel.StateCorrelations))
                .Concat(Each(ArchiveFileEntry.LoadsFile, dataModel.Loads))
                .Concat(Each(ArchiveFileEntry.ReinforcementsFile, dataModel.Reinforcements))
                .Concat(One(ArchiveFileEntry.nailPropertiesForSoilsFile, dataModel.NailPropertiesForSoils))
                .Concat(One(ArchiveFileEntry.soilCorrelationsFile, dataModel.SoilCorrelations))
                .Concat(Each(ArchiveFileEntry.CalculationSettingsFile, dataModel.CalculationSettings))
                .Concat(Each(ArchiveFileEntry.BishopResultFile, results.BishopResults))
                .Concat(Each(ArchiveFileEntry.BishopReliabilityResultFile, results.BishopReliabilityResults))
                .Concat(Each(ArchiveFileEntry.BishopBruteForceResultFile, results.BishopBruteForceResults))
                .Concat(Each(ArchiveFileEntry.SpencerResultFile, results.SpencerResults))
                .Concat(Each(ArchiveFileEntry.SpencerReliabilityResultFile, results.SpencerReliabilityResults))
                .Concat(Each(ArchiveFileEntry.SpencerGeneticResultFile, results.SpencerGeneticResults))
                .Concat(Each(ArchiveFileEntry.UpliftVanResultFile, results.UpliftVanResults))
                .Concat(Each(ArchiveFileEntry.UpliftVanReliabilityResultFile, results.UpliftVanReliabilityResults))
                .Concat(Each(ArchiveFileEntry.UpliftVanParticleSwarmResultFile, results.UpliftVanParticleSwarmResults));
        }

        /// <summary>
        /// Wraps a single-object part in a one-item array so that Each drops it when it is null; a
        /// model without ProjectInfo, for example, writes no project info entry.
        /// </summary>
        private static IEnumerable<Persistee> One(string file, object part)
        {
            return Each(file, new[] { part });
        }

        private static IEnumerable<Persistee> Each<T>(string file, IEnumerable<T> parts)
        {
            // A null collection counts as empty and null items are skipped. Every other item
            // becomes its own persistee under the same file name, so two stages give two
            // persistees both named StagesFile.
            return (parts ?? Enumerable.Empty<T>())
                .Where(part => part != null)
                .Select(part => new ArchivePersistee(file, JsonConvert.SerializeObject(part, new JsonFileSettings())));
        }
    }
}
