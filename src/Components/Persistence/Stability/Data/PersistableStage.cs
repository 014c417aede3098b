namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// A stage of the project, read from the stages directory.
    /// </summary>
    public class PersistableStage
    {
        public string Id { get; set; }
    }
}
