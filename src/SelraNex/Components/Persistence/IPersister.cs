using System;

namespace SelraNex.Components.Persistence
{
    /// <summary>
    /// Stores everything it was given. Disposing it completes the save.
    /// </summary>
    public interface IPersister : IDisposable
    {
        void Persist();
    }
}
