/*
 * Raised when a storage receives a persistee it cannot handle; since it is a StorageException, the
 * save path in FilePersister catches and logs it.
 */
using System;
using System.Runtime.Serialization;

namespace SelraNex.Components.Persistence
{
    [Serializable]
    public class NotSupportedPersisteeException : StorageException
    {
        public NotSupportedPersisteeException() { }
        public NotSupportedPersisteeException(string message) : base(message) { }
        public NotSupportedPersisteeException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Deserialization constructor, required for [Serializable] exception types.
        /// </summary>
        protected NotSupportedPersisteeException(
          SerializationInfo info,
          StreamingContext context) : base(info, context) { }
    }
}
