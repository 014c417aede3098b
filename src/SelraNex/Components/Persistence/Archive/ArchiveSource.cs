/*
 * Opens a zip archive for reading and passes itself to entities implementing IArchiveReadable,
 * which pull their entries through GetEntry or GetEntries. Failures to open the archive, and JSON
 * failures during Read, surface as StorageReadException, so callers can catch a single type.
 * IsIntegrityCheckSuccessful recomputes the checksum over all entries and compares it with the
 * stored checksum entry. The zip stays open until Dispose.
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
    public class ArchiveSource : Source
    {
        private readonly ZipArchive source;

        public ArchiveSource(string path)
        {
            try
            {
                // Any SystemException while opening, such as a missing file or an invalid zip,
                // surfaces as StorageReadException, and Path is only set on success.
                source = ZipFile.Open(path, ZipArchiveMode.Read);
                Path = path;
            }
            catch (SystemException exception)
            {
                throw new StorageReadException(exception.Message, exception);
            }
        }

        public IEnumerable<ZipArchiveEntry> GetEntries(string directory)
        {
            return GetMatches(source.Entries, directory);
        }

        private static IEnumerable<ZipArchiveEntry> GetMatches(IEnumerable<ZipArchiveEntry> entries, string directory)
        {
            // Appending a separator before GetDirectoryName normalises the folder name the same
            // way entry names are normalised, so "parts" matches "parts/a.json"; entries in
            // subfolders, and the folder entry itself, whose file name is empty, are excluded.
            var directoryName = System.IO.Path.GetDirectoryName(directory + System.IO.Path.DirectorySeparatorChar);
            return entries.Where(e => System.IO.Path.GetDirectoryName(e.FullName) == directoryName && !string.IsNullOrEmpty(System.IO.Path.GetFileNameWithoutExtension(e.FullName)));
        }

        public ZipArchiveEntry GetEntry(string entry)
        {
            return source.GetEntry(entry);
        }

        public override bool IsIntegrityCheckSuccessful()
        {
            var checksumCalculator = new ChecksumCalculator();
            AddDataToChecksumCalculator(checksumCalculator);
            // Without a checksum entry ReadChecksum returns null, which never equals the computed
            // hex string, so the check fails.
            return source.ReadChecksum() == checksumCalculator.ComputeChecksum();
        }

        public override void Read(ReadableEntity entity)
        {
            if (!(entity is IArchiveReadable))
            {
                throw new NotSupportedException("Cannot read entity of type GetType. Entity needs to implement IArchiveReadable interface.");
            }

            try
            {
                ReadFromArchiveFile(entity);
            }
            catch (JsonException exception)
            {
                throw new StorageReadException("Deserialization of file in archive failed.", exception);
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            source.Dispose();
            base.Dispose(isDisposing);
        }

        private void AddDataToChecksumCalculator(ChecksumCalculator checksumCalculator)
        {
            foreach (var entry in source.Entries)
            {
                using (var streamReader = new StreamReader(entry.Open()))
                {
                    checksumCalculator.AddData(entry.FullName, streamReader.ReadToEnd());
                    streamReader.Close();
                }
            }
        }

        private void ReadFromArchiveFile(ReadableEntity entity)
        {
            ((IArchiveReadable)entity).ReadFrom(this);
        }
    }
}
