namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// The reinforcements of a stage, read from the reinforcements directory.
    /// </summary>
    public class PersistableReinforcements
    {
        public string Id { get; set; }
    }
}
