namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// This class represents the ditch characteristics of a persisted waternet.
    /// </summary>
    public class PersistableDitchCharacteristics
    {
        /// <summary>
        /// Four independent doubles. Each reads back as 0 when missing from the JSON.
        /// </summary>
        public double DitchEmbankmentSide { get; set; }

        public double DitchBottomEmbankmentSide { get; set; }

        public double DitchBottomLandSide { get; set; }

        public double DitchLandSide { get; set; }
    }
}
