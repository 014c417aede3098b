namespace Components.Persistence.Stability.Data
{
    /// <summary>
    ///     This class represents a StateLinePointContribution.
    /// </summary>
    public class PersistableStateLinePointContribution : PersistableContribution
    {
        /// <summary>
        /// Links the contribution to a state line point by Id string, not by object.
        /// </summary>
        public string StateLinePointId { get; set; }
    }
}
