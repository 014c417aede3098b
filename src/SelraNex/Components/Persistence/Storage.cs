/*
 * Base for write targets that receive persistees one by one through Store; subclasses may defer
 * writing until Dispose(bool), as ArchiveStorage does.
 */
using System;

namespace SelraNex.Components.Persistence
{
    public abstract class Storage : IDisposable
    {
        public abstract void Store(Persistee persistee);

        protected Storage() { }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool isDisposing) { }
    }
}
