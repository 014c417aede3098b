namespace SelraNex.Components.Persistence
{
    /// <summary>
    /// Creates a persister that writes to the given file.
    /// </summary>
    public interface IPersisterCreator
    {
        IPersister Create(string filePath);
    }
}
