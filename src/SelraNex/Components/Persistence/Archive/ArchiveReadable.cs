/*
 * Deserializes a single JSON entry of an archive into T, finding it by the full entry name given
 * at construction.
 */
using System;
using System.IO;
using SelraNex.Common;
using Newtonsoft.Json;

namespace SelraNex.Components.Persistence.Archive
{
    public class ArchiveReadable<T> : ReadableEntity<T>, IArchiveReadable
    {
        private static Type Type
        {
            get { return typeof(T); }
        }

        private string Source { get; }

        public ArchiveReadable(string source)
        {
            Source = source;
        }

        public void ReadFrom(ArchiveSource source)
        {
            var entry = source.GetEntry(Source);
            // A missing entry is not an error: Object keeps its previous value.
            if (entry == null) return;

            using (var reader = new StreamReader(entry.Open()))
            {
                SetObject(JsonConvert.DeserializeObject(reader.ReadToEnd(), Type, new JsonFileSettings()));
            }
        }

        /// <summary>
        /// Subclasses may override this to post-process the deserialized value; the cast throws if
        /// the value is not a T.
        /// </summary>
        protected virtual void SetObject(object obj)
        {
            Object = (T)obj;
        }
    }
}
