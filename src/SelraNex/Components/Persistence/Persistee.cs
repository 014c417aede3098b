namespace SelraNex.Components.Persistence
{
    /// <summary>
    /// Blueprint for a thing that is persisted.
    /// </summary>
    public abstract class Persistee
    {
        /// <summary>
        /// Each storage decides which concrete persistees it accepts.
        /// </summary>
        protected Persistee() {}
    }
}
