/*
 * Collects the text of IArchiveStorable persistees in memory and writes it to a new zip archive
 * only when disposed, followed by a checksum entry computed over all written entries. An entry
 * name that repeats gets a numeric suffix instead of overwriting earlier data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using SelraNex.Common;

namespace SelraNex.Components.Persistence.Archive
{
    public class ArchiveStorage : Storage
    {
        private readonly ZipArchive target;
        /// <summary>
        /// Maps each entry name to its content; nothing reaches the zip until Flush runs from
        /// Dispose.
        /// </summary>
        private readonly Dictionary<string, string> entries = new Dictionary<string, string>();

        public ArchiveStorage(string path)
        {
            try
            {
                // Create mode makes a new file and fails if the path already exists; that failure,
                // like any other SystemException, surfaces as StorageWriteException.
                target = ZipFile.Open(path, ZipArchiveMode.Create);
            }
            catch (SystemException exception)
            {
                throw new StorageWriteException(exception.Message, exception);
            }         
        }

        public override void Store(Persistee persistee)
        {
            var archiveable = persistee as IArchiveStorable;
            if (archiveable == null)
            {
                throw new NotSupportedPersisteeException("Only " + typeof(IArchiveStorable).Name + " instances can be stored.");
            }

            AddEntryData(archiveable.File, archiveable.Data);
        }

        protected override void Dispose(bool isDisposing)
        {
            // Flush must run before target.Dispose, because entries can only be created while the
            // archive is open; if Dispose is never called, all stored data is lost.
            Flush();
            target.Dispose();
            base.Dispose(isDisposing);
        }

        private void Flush()
        {
            foreach (var entry in entries)
            {
                using (var writer = new StreamWriter(target.CreateEntry(entry.Key).Open()))
                {
                    writer.Write(entry.Value);
                }
            }
            WriteChecksum();
        }

        private void WriteChecksum()
        {
            var checksumCalculator = new ChecksumCalculator();
            foreach (var entry in entries)
            {
                checksumCalculator.AddData(entry.Key, entry.Value);
            }

            target.WriteChecksum(checksumCalculator.ComputeChecksum());
        }

        private void AddEntryData(string archiveEntry, string data)
        {
            if (entries.ContainsKey(archiveEntry))
            {
                archiveEntry = CreateNext(archiveEntry);
            }
            entries[archiveEntry] = data;
        }

        /// <summary>
        /// Tries suffixes from 1 upward until a name is free: with "a.json" and "a_1.json" taken,
        /// "a.json" becomes "a_2.json".
        /// </summary>
        private string CreateNext(string archiveEntry)
        {
            var searching = true;
            var nextArchiveEntry = archiveEntry;

            for (int i = 1; searching; i++)
            {
                var next = CreateArchiveEntryPath(archiveEntry, i);
                if (!entries.ContainsKey(next))
                {
                    searching = false;
                    nextArchiveEntry = next;
                }
            }

            return nextArchiveEntry;
        }

        private static string CreateArchiveEntryPath(string archiveEntry, int i)
        {
            var directoryName = Path.GetDirectoryName(archiveEntry) ?? string.Empty;
            var fileName = Path.GetFileNameWithoutExtension(archiveEntry) ?? string.Empty;
            var extension = Path.GetExtension(archiveEntry) ?? string.Empty;

            // The suffix goes before the extension and the directory is kept, joined with the
            // platform separator by Path.Combine.
            return string.Format(@"{0}_{1}{2}", Path.Combine(directoryName, fileName), i, extension);
        }
    }
}
