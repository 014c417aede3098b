/*
 * Holds the entry names used inside a stability archive and builds full paths from them. The
 * constants name either single JSON files at the archive root or folders. The static readonly
 * fields join a folder and a name with a forward slash, and add ".json" for files. Result folders
 * sit one level down under "results", so a result file path has three parts, for example
 * "results/bishop/bishopresult.json". C# runs static initializers in the order they appear, so a
 * path built from another field must be declared after that field.
 */
namespace Components.Persistence.Stability.Archive
{
    internal static class ArchiveFileEntry
    {
        /// <summary>
        /// Names ending in File are JSON entries at the archive root. Names ending in Directory are
        /// folders, which ArchiveReadableFactory reads as collections.
        /// </summary>
        internal const string projectInfoFile = "projectinfo.json";
        internal const string stagesDirectory = "stages";
        internal const string geometryDirectory = "geometries";
        internal const string decorationsDirectory = "decorations";
        internal const string soilsFile = "soils.json";
        internal const string soilLayersDirectory = "soillayers";
        internal const string soilVisualizationsFile = "soilvisualizations.json";
        internal const string waternetsDirectory = "waternets";
        internal const string waternetCreatorSettingsDirectory = "waternetcreatorsettings";
        internal const string statesDirectory = "states";
        internal const string stateCorrelationsDirectory = "statecorrelations";
        internal const string loadsDirectory = "loads";
        internal const string nailPropertiesForSoilsFile = "nailpropertiesforsoils.json";
        internal const string soilCorrelationsFile = "soilcorrelations.json";
        internal const string reinforcementsDirectory = "reinforcements";
        internal const string calculationSettingsDirectory = "calculationsettings";
        /// <summary>
        /// These are private because they are only pieces of the finished paths built below, and
        /// callers use those finished paths.
        /// </summary>
        private const string resultsDirectory = "results";
        private const string jsonExtension = ".json";
        /// <summary>
        /// This is a fixed forward slash rather than Path.Combine, so the paths are the same on
        /// every operating system.
        /// </summary>
        private const string archiveDirectorySeparator = "/";

        /// <summary>
        /// Combine adds the extension itself, so entry must be a bare name. Combine("stages",
        /// "stage") gives "stages/stage.json", but passing "stage.json" would give
        /// "stages/stage.json.json".
        /// </summary>
        private static string Combine(string dir, string entry)
        {
            return dir + archiveDirectorySeparator + entry + jsonExtension;
        }

        /// <summary>
        /// Joins two folder names with no extension and no trailing slash, so ("results", "bishop")
        /// gives "results/bishop".
        /// </summary>
        private static string CombineDirectories(string dir, string otherDir)
        {
            return dir + archiveDirectorySeparator + otherDir;
        }

        /// <summary>
        /// These must stay above the result files below. If a result file came first, its
        /// initializer would read this field while it is still null. String concatenation treats
        /// null as empty, which would produce a rooted path such as "/bishopresult.json".
        /// </summary>
        internal static readonly string BishopResultsDirectory = CombineDirectories(resultsDirectory, "bishop");
        internal static readonly string BishopReliabilityResultsDirectory = CombineDirectories(resultsDirectory, "bishopreliability");
        internal static readonly string BishopBruteForceResultsDirectory = CombineDirectories(resultsDirectory, "bishopbruteforce");
        internal static readonly string UpliftVanResultsDirectory = CombineDirectories(resultsDirectory, "upliftvan");
        internal static readonly string UpliftVanReliabilityResultsDirectory = CombineDirectories(resultsDirectory, "upliftvanreliability");
        internal static readonly string UpliftVanParticleSwarmResultsDirectory = CombineDirectories(resultsDirectory, "upliftvanparticleswarm");
        internal static readonly string SpencerResultsDirectory = CombineDirectories(resultsDirectory, "spencer");
        internal static readonly string SpencerReliabilityResultsDirectory = CombineDirectories(resultsDirectory, "spencerreliability");
        internal static readonly string SpencerGeneticResultsDirectory = CombineDirectories(resultsDirectory, "spencergeneticalgorithm");

        /// <summary>
        /// Most file names repeat their folder name. Stages and geometries differ, giving
        /// "stages/stage.json" and "geometries/geometry.json".
        /// </summary>
        internal static readonly string StagesFile = Combine(stagesDirectory, "stage");
        internal static readonly string GeometryFile = Combine(geometryDirectory, "geometry");
        internal static readonly string DecorationsFile = Combine(decorationsDirectory, "decorations");
        internal static readonly string SoilLayersFile = Combine(soilLayersDirectory, "soillayers");
        internal static readonly string WaternetsFile = Combine(waternetsDirectory, "waternets");
        internal static readonly string WaternetCreatorSettingsFile = Combine(waternetCreatorSettingsDirectory, "waternetcreatorsettings");
        internal static readonly string StatesFile = Combine(statesDirectory, "states");
        internal static readonly string StateCorrelationsFile = Combine(stateCorrelationsDirectory, "statecorrelations");
        internal static readonly string LoadsFile = Combine(loadsDirectory, "loads");
        internal static readonly string ReinforcementsFile = Combine(reinforcementsDirectory, "reinforcements");
        internal static readonly string CalculationSettingsFile = Combine(calculationSettingsDirectory, "calculationsettings");

        /// <summary>
        /// Each result file is nested in its method's results folder. For example,
        /// SpencerGeneticResultFile is
        /// "results/spencergeneticalgorithm/spencergeneticalgorithmresult.json".
        /// </summary>
        internal static readonly string BishopResultFile = Combine(BishopResultsDirectory, "bishopresult");
        internal static readonly string BishopReliabilityResultFile = Combine(BishopReliabilityResultsDirectory, "bishopreliabilityresult");
        internal static readonly string BishopBruteForceResultFile = Combine(BishopBruteForceResultsDirectory, "bishopbruteforceresult");
        internal static readonly string UpliftVanResultFile = Combine(UpliftVanResultsDirectory, "upliftvanresult");
        internal static readonly string UpliftVanReliabilityResultFile = Combine(UpliftVanReliabilityResultsDirectory, "upliftvanreliabilityresult");
        internal static readonly string UpliftVanParticleSwarmResultFile = Combine(UpliftVanParticleSwarmResultsDirectory, "upliftvanparticleswarmresult");
        internal static readonly string SpencerResultFile = Combine(SpencerResultsDirectory, "spencerresult");
        internal static readonly string SpencerReliabilityResultFile = Combine(SpencerReliabilityResultsDirectory, "spencerreliabilityresult");
        internal static readonly string SpencerGeneticResultFile = Combine(SpencerGeneticResultsDirectory, "spencergeneticalgorithmresult");
    }
}
