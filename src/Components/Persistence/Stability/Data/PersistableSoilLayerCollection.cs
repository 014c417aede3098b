namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// The soil layers of a stage, read from the soillayers directory.
    /// </summary>
    public class PersistableSoilLayerCollection
    {
        public string Id { get; set; }
    }
}
