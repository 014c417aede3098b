namespace SelraNex.Components.Persistence.Archive
{
    /// <summary>
    /// The persistee that ArchiveStorage stores: an entry name and its text.
    /// </summary>
    public class ArchivePersistee : Persistee, IArchiveStorable
    {
        public ArchivePersistee(string file, string data)
        {
            File = file;
            Data = data;
        }

        public string File { get; }

        public string Data { get; }
    }
}
