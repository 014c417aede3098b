namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// This class represents the reference line of a persisted waternet.
    /// </summary>
    public class PersistableReferenceLine : PersistableWaternetLine
    {
        /// <summary>
        /// These reference head lines by their Id strings rather than holding the head lines
        /// themselves.
        /// </summary>
        public string TopHeadLineId { get; set; }

        public string BottomHeadLineId { get; set; }
    }
}
