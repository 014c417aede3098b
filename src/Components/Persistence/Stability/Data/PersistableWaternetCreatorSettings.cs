/*
 * Holds the stored waternet creator settings: water levels, embankment levels and offsets,
 * drainage, aquifer layer ids, leakage lengths, aquitard heads and intrusion length. It also holds
 * embankment and ditch characteristics. The type derives from MetaInfo and is read from the
 * "waternetcreatorsettings" folder by ArchiveReadableFactory. Its initializers leave both
 * characteristics objects non-null and turn default offsets on until set otherwise.
 */
using SelraNex.Components.Persistence.Compatibility;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// This class represents the waternet creator settings of a persisted waternet.
    /// </summary>
    public class PersistableWaternetCreatorSettings : MetaInfo
    {
        public string Id { get; set; }

        public bool IsDitchPresent { get; set; }

        /// <summary>
        /// The soil scenario is written by enum member name, so renaming a
        /// PersistableEmbankmentSoilScenario member breaks matching for files that hold the old
        /// name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PersistableEmbankmentSoilScenario EmbankmentSoilScenario { get; set; }

        public double NormativeWaterLevel { get; set; }

        public double MeanWaterLevel { get; set; }

        public double WaterLevelHinterland { get; set; }

        public double InitialLevelEmbankmentTopWaterSide { get; set; }

        public double InitialLevelEmbankmentTopLandSide { get; set; }

        public double OffsetEmbankmentTopWaterSide { get; set; }

        public double OffsetEmbankmentTopLandSide { get; set; }

        public double OffsetShoulderBaseLandSide { get; set; }

        public double OffsetEmbankmentToeLandSide { get; set; }

        /// <summary>
        /// The presence flag and the DrainageConstruction point are separate, so a point can be
        /// stored even while the flag is false.
        /// </summary>
        public bool IsDrainageConstructionPresent { get; set; }

        public PersistablePoint DrainageConstruction { get; set; }

        public string AquiferLayerId { get; set; }

        public string AquiferInsideAquitardLayerId { get; set; }

        public bool AdjustForUplift { get; set; }

        public bool IsAquiferLayerInsideAquitard { get; set; }

        public double PleistoceneLeakageLengthOutwards { get; set; }

        public double AquiferLayerInsideAquitardLeakageLengthOutwards { get; set; }

        public double PleistoceneLeakageLengthInwards { get; set; }

        public double AquiferLayerInsideAquitardLeakageLengthInwards { get; set; }

        public double AquitardHeadWaterSide { get; set; }

        public double AquitardHeadLandSide { get; set; }

        public double IntrusionLength { get; set; }

        /// <summary>
        /// Both characteristics objects start as new instances, so code that reads their
        /// coordinates never meets null unless null is assigned.
        /// </summary>
        public PersistableEmbankmentCharacteristics EmbankmentCharacteristics { get; set; } = new PersistableEmbankmentCharacteristics();

        public PersistableDitchCharacteristics DitchCharacteristics { get; set; } = new PersistableDitchCharacteristics();

        /// <summary>
        /// This starts as true, so the explicit Offset values above apply only when the flag is
        /// later set to false.
        /// </summary>
        public bool UseDefaultOffsets { get; set; } = true;
    }
}
