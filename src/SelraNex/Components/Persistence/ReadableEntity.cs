/*
 * The non-generic base lets Source.Read accept any entity; the generic subclass holds the value
 * that was read in Object.
 */
namespace SelraNex.Components.Persistence
{
    /// <summary>
    /// Readable generic entity
    /// </summary>
    public abstract class ReadableEntity<T> : ReadableEntity
    {
        protected ReadableEntity() { }
        public T Object { get; set; }
    }

    public abstract class ReadableEntity
    {
        protected ReadableEntity() {} 
    }
}
