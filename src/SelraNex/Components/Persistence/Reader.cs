/*
 * Base for readers producing a T, with the standard dispose pattern; subclasses release their
 * resources by overriding Dispose(bool).
 */
using System;

namespace SelraNex.Components.Persistence
{
    public abstract class Reader<T> : IDisposable
    {
        public abstract T Read();

        protected Reader() { }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool isDisposing) { }
    }
}
