namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// The nail properties of every soil, read from one file.
    /// </summary>
    public class PersistableNailPropertiesForSoilCollection
    {
    }
}
