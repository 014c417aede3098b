using System;

namespace SelraNex.Components.Persistence
{
    // Typical scheme how to use a Persister
    // 1. create a Storage and a storage dependent Persistees instance
    // 2. create a Persister with Storage and Persistees instance as the input, for example:
    // using (var persister = new Persister(storage, persistees))
    // {
    //      persister.Persist();
    // }

    public sealed class Persister : IPersister
    {
        private Persistees Persistees { get; }

        private Storage Storage { get; }

        public Persister(Storage storage, Persistees persistees)
        {
            if (storage == null) throw new ArgumentNullException("storage");
            if (persistees == null) throw new ArgumentNullException("persistees");

            Storage = storage;
            Persistees = persistees;
        }

        /// <summary>
        /// Stores persistees in order until Next returns null, so nothing after a null is ever
        /// stored.
        /// </summary>
        public void Persist()
        {
            for (Persistee persistee = Persistees.Next(); persistee != null; persistee = Persistees.Next())
            {
                Storage.Store(persistee);
            }
        }
        
        /// <summary>
        /// Disposes the storage it was given, so that storage must not be reused afterwards.
        /// </summary>
        public void Dispose()
        {
            Storage.Dispose();
        }
    }
}
