namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// The decorations of a stage, read from the decorations directory.
    /// </summary>
    public class PersistableDecorations
    {
        public string Id { get; set; }
    }
}
