namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// The project information, read from one file.
    /// </summary>
    public class PersistableProjectInfo
    {
    }
}
