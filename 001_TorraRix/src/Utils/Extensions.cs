/*
 * Provides string hashing helpers that return lowercase hexadecimal digests. MD5 and SHA-256 pass
 * their bytes through HashEncode, while the HMAC method formats its digest inline the same way.
 * Blank or whitespace input returns an empty string instead of a hash.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace TorraRix.Utils
{
    public static class Extensions
    {
        /// <summary>
        /// Encodes with ASCII, so each non-ASCII character becomes '?' before hashing, unlike the
        /// UTF-8 methods.
        /// </summary>
        public static string CreateMD5Hash(this string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return string.Empty;
            }

            using (MD5 md5 = MD5.Create())
            {
                var inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
                return HashEncode(md5.ComputeHash(inputBytes));
            }
        }

        public static string ComputeSha256Hash(this string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return string.Empty;
            }

            using (SHA256 sha256Hash = SHA256.Create())
            {
                return HashEncode(sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(input)));
            }
        }
        /// <summary>
        /// Only str is checked for blank input; key goes straight to Encoding.UTF8.GetBytes, which
        /// throws on null.
        /// </summary>
        public static string ComputeHMACSHA256Hash(this string str, string key)
        {
            if (string.IsNullOrWhiteSpace(str))
            {
                return string.Empty;
            }

            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
            {
                var strBytes = Encoding.UTF8.GetBytes(str);
                return BitConverter.ToString(hmac.ComputeHash(strBytes)).Replace("-", string.Empty).ToLower();
            }
        }

        /// <summary>
        /// BitConverter yields text like "A1-0F"; removing the dashes and lowering gives "a10f",
        /// two characters per byte, which is 32 for MD5 and 64 for SHA-256.
        /// </summary>
        private static string HashEncode(this byte[] hash)
        {
            return BitConverter.ToString(hash).Replace("-", "").ToLower();
        }
    }  
}
