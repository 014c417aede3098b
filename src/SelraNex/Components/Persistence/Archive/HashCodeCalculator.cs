/*
 * Hashes the UTF-8 bytes of a string with SHA-256 and returns the digest as lower-case hex.
 */
using System.Security.Cryptography;
using System.Text;

namespace SelraNex.Components.Persistence.Archive
{
    internal static class HashCodeCalculator
    {
        public static string ComputeSha256Hash(string data)
        {
            if (data == null)
            {
                return null;
            }

            using (var sha256 = SHA256.Create())
            {
                var hashedData = sha256.ComputeHash(Encoding.UTF8.GetBytes(data));
                var builder = new StringBuilder();
                foreach (var byteData in hashedData)
                {
                    // "x2" writes two hex digits per byte, so the 32-byte digest becomes a
                    // 64-character string.
                    builder.Append(byteData.ToString("x2"));
                }
                return builder.ToString();
            }
        }
    }
}
