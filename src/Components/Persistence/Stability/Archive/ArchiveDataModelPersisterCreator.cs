using Components.Persistence.Stability.Data;
using SelraNex.Components.Persistence;
using SelraNex.Components.Persistence.Archive;

namespace Components.Persistence.Stability.Archive
{
    /// <summary>
    /// Creates a persister that writes the data model as a stability project archive.
    /// </summary>
    public class ArchiveDataModelPersisterCreator : IPersisterCreator
    {
        private readonly PersistableDataModel dataModel;

        public ArchiveDataModelPersisterCreator(PersistableDataModel dataModel)
        {
            this.dataModel = dataModel;
        }

        public IPersister Create(string filePath)
        {
            return new Persister(new ArchiveStorage(filePath), new ArchiveDataModelPersistees(dataModel));
        }
    }
}
