/*
 * Reads and writes the checksum text stored in the archive entry named by
 * ChecksumCalculator.checksumEntryName.
 */
using System.IO.Compression;

namespace SelraNex.Components.Persistence.Archive
{
    internal static class ZipArchiveExtensions
    {
        public static string ReadChecksum(this ZipArchive archive)
        {
            var entry = archive.GetEntry(ChecksumCalculator.checksumEntryName);
            if (entry == null)
            {
                // Null signals an archive without a checksum; the integrity check then fails.
                return null;
            }

            using (var reader = new System.IO.StreamReader(entry.Open()))
            {
                var result = reader.ReadToEnd();
                reader.Close();
                return result;
            }
        }

        public static void WriteChecksum(this ZipArchive archive, string checksum)
        {
            // CreateEntry does not replace an existing entry of the same name; ArchiveStorage
            // calls this once, after writing its data entries.
            var entry = archive.CreateEntry(ChecksumCalculator.checksumEntryName);
            using (var writer = new System.IO.StreamWriter(entry.Open()))
            {
                writer.Write(checksum);
                writer.Close();
            }
        }
    }
}
