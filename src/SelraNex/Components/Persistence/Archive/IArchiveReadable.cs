namespace SelraNex.Components.Persistence.Archive
{
    /// <summary>
    /// An entity that knows which archive entries to read.
    /// </summary>
    public interface IArchiveReadable
    {
        void ReadFrom(ArchiveSource source);
    }
}
