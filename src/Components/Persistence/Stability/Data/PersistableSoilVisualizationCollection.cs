namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// How every soil is shown, read from one file.
    /// </summary>
    public class PersistableSoilVisualizationCollection
    {
    }
}
