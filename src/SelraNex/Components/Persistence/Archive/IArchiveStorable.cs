namespace SelraNex.Components.Persistence.Archive
{
    /// <summary>
    /// A persistee that ArchiveStorage accepts: the entry name and the entry text.
    /// </summary>
    public interface IArchiveStorable
    {
        string File { get; }

        string Data { get; }
    }
}
