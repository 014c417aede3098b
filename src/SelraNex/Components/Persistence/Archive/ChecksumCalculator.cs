/*
 * Builds a SHA-256 checksum over archive entries by sorting them by name and hashing all names and
 * contents concatenated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SelraNex.Components.Persistence.Archive
{
    internal class ChecksumCalculator
    {
        public const string checksumEntryName = "checksum";

        private readonly List<Tuple<string, string>> entries = new List<Tuple<string, string>>();

        public void AddData(string entryName, string entryContent)
        {
            // The checksum entry itself is left out, so reading and writing hash the same set of
            // entries.
            if (entryName != checksumEntryName)
            {
                entries.Add(new Tuple<string, string>(entryName, entryContent));
            }
        }

        public string ComputeChecksum()
        {
            return HashCodeCalculator.ComputeSha256Hash(GetData());
        }

        private string GetData()
        {
            var builder = new StringBuilder();

            // Sorting makes the result independent of the order in which AddData is called; name
            // and content pairs are joined without separators.
            foreach (var tuple in entries.OrderBy(x => x.Item1))
            {
                builder.Append(tuple.Item1);
                builder.Append(tuple.Item2);
            }

            return builder.ToString();
        }
    }
}
