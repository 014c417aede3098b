/*
 * Exception hierarchy for persistence: StorageException is the common base that FilePersister
 * catches, and its subclasses distinguish read failures from write failures.
 */
using System;
using System.Runtime.Serialization;

namespace SelraNex.Components.Persistence
{
    [Serializable]
    public class StorageException : Exception
    {
        public StorageException() { }
        public StorageException(string message) : base(message) { }
        public StorageException(string message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// Each class has a protected serialization constructor, so the exceptions can be
        /// deserialized, as [Serializable] exception types require.
        /// </summary>
        protected StorageException(
          SerializationInfo info,
          StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Thrown by ArchiveSource when the archive cannot be opened or an entry fails to deserialize.
    /// </summary>
    [Serializable]
    public class StorageReadException : StorageException
    {
        public StorageReadException() { }
        public StorageReadException(string message) : base(message) { }
        public StorageReadException(string message, Exception inner) : base(message, inner) { }

        protected StorageReadException(
          SerializationInfo info,
          StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Thrown by ArchiveStorage when the target archive cannot be created.
    /// </summary>
    [Serializable]
    public class StorageWriteException : StorageException
    {
        public StorageWriteException() { }
        public StorageWriteException(string message) : base(message) { }
        public StorageWriteException(string message, Exception inner) : base(message, inner) { }

        protected StorageWriteException(
          SerializationInfo info,
          StreamingContext context) : base(info, context) { }
    }


}
