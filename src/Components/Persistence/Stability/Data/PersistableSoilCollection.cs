namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// Every soil of the project, read from one file.
    /// </summary>
    public class PersistableSoilCollection
    {
    }
}
