namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// This class represents the embankment characteristics of a persisted waternet.
    /// </summary>
    public class PersistableEmbankmentCharacteristics
    {
        /// <summary>
        /// Characteristic points named from the water side to the land side. Each reads back as 0
        /// when absent, so absent cannot be told apart from a real 0.
        /// </summary>
        public double EmbankmentToeWaterSide { get; set; }

        public double EmbankmentTopWaterSide { get; set; }

        public double EmbankmentTopLandSide { get; set; }

        public double ShoulderBaseLandSide { get; set; }

        public double EmbankmentToeLandSide { get; set; }
    }
}
