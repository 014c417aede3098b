namespace SelraNex.Components.Persistence
{
    /// <summary>
    /// Blueprint that provides persistabe things.
    /// </summary>
    public abstract class Persistees
    {
        /// <summary>
        /// Returns null when nothing remains, and Persister stops at that point.
        /// </summary>
        public abstract Persistee Next();
    }
}
