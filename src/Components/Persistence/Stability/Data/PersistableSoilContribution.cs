namespace Components.Persistence.Stability.Data
{
    /// <summary>
    ///     This class represents a SoilContribution.
    /// </summary>
    public class PersistableSoilContribution : PersistableContribution
    {
        /// <summary>
        /// Links the contribution to a soil by Id string, not by object.
        /// </summary>
        public string SoilId { get; set; }
    }
}
