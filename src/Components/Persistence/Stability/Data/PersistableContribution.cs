namespace Components.Persistence.Stability.Data
{
    /// <summary>
    ///     This class represents a Contribution.
    /// </summary>
    public class PersistableContribution
    {
        /// <summary>
        /// Property is free text. Each subclass adds the Id of what the contribution belongs to.
        /// </summary>
        public string Property { get; set; }

        public double Alpha { get; set; }

        public double UncorrelatedAlpha { get; set; }

        public double Value { get; set; }
    }
}
