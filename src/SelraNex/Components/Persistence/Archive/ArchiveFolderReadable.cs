/*
 * Deserializes every JSON file directly inside one archive folder into a T, and exposes the
 * results as an array, or as null when the folder holds none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using SelraNex.Common;
using Newtonsoft.Json;

namespace SelraNex.Components.Persistence.Archive
{
    public class ArchiveFolderReadable<T> : ReadableEntity<IEnumerable<T>>, IArchiveReadable
    {
        private static Type Type
        {
            get { return typeof(T); }
        }

        private string Source { get; }

        public ArchiveFolderReadable(string source)
        {
            Source = source;
        }

        public void ReadFrom(ArchiveSource source)
        {
            var entries = source.GetEntries(Source);
            // Select is lazy; the ToArray in SetObject forces each entry to be opened and parsed
            // now, while the archive is still open.
            SetObject(entries.Select(ReadEntry));
        }

        private static T ReadEntry(ZipArchiveEntry file)
        {
            using (var reader = new StreamReader(file.Open()))
            {
                return (T)JsonConvert.DeserializeObject(reader.ReadToEnd(), Type, new JsonFileSettings());
            }
        }

        private void SetObject(IEnumerable<T> obj)
        {
            obj = obj.ToArray();
            // Example: a folder with two files gives a two-element array; an empty folder gives
            // null, not an empty sequence.
            Object = obj.Any() ? obj : null;
        }
    }
}
