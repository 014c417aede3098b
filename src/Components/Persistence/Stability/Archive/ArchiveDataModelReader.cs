using Components.Persistence.Stability.Data;
using SelraNex.Components.Persistence;
using SelraNex.Components.Persistence.Archive;

namespace Components.Persistence.Stability.Archive
{
    /// <summary>
    /// Opens a stability project archive into its data model. It makes no integrity check; a
    /// caller that wants one asks ArchiveSource.IsIntegrityCheckSuccessful.
    /// </summary>
    public class ArchiveDataModelReader : IPersistableReader<PersistableDataModel>
    {
        public PersistableDataModel Data { get; private set; }

        public void Read(string filePath)
        {
            using (var reader = new DataModelReader(new ArchiveSource(filePath), new ArchiveReadableFactory()))
            {
                Data = reader.Read();
            }
        }
    }
}
