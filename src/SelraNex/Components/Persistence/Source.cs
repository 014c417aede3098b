/*
 * Base for readable stores: Read fills an entity, IsIntegrityCheckSuccessful validates the
 * content, and Dispose(bool) overrides release the underlying resource. Subclasses set Path.
 */
using System;
using System.IO;

namespace SelraNex.Components.Persistence
{
    public abstract class Source : IDisposable
    {
        public string Path { get; protected set; }

        public abstract void Read(ReadableEntity entity);

        public abstract bool IsIntegrityCheckSuccessful();

        protected Source() { }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool isDisposing) { }
    }
}
