namespace SelraNex.Components.Persistence
{
    /// <summary>
    /// Reads a file into Data. Read failures surface as StorageException.
    /// </summary>
    public interface IPersistableReader<T>
    {
        void Read(string filePath);

        T Data { get; }
    }
}
