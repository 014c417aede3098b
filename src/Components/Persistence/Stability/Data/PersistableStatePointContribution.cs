namespace Components.Persistence.Stability.Data
{
    /// <summary>
    ///     This class represents a StatePointContribution.
    /// </summary>
    public class PersistableStatePointContribution : PersistableContribution
    {
        /// <summary>
        /// Links the contribution to a state point by Id string, not by object.
        /// </summary>
        public string StatePointId { get; set; }
    }
}
