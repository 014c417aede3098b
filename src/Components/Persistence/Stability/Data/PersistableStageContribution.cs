namespace Components.Persistence.Stability.Data
{
    /// <summary>
    ///     This class represents a StageContribution.
    /// </summary>
    public class PersistableStageContribution : PersistableContribution
    {
        /// <summary>
        /// Links the contribution to a stage by Id string, not by object.
        /// </summary>
        public string StageId { get; set; }
    }
}
