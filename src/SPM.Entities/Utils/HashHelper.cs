using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace SPM.Entities.Utils
{
    /// <summary>
    /// Hashes the passwords that the USER table stores.
    /// </summary>
    public static class HashHelper
    {
        /// <summary>
        /// The count is written into each stored hash, so changing it affects only new hashes;
        /// older ones still verify with the count they carry.
        /// </summary>
        private const int Iterations = 10000;

        /// <summary>
        /// The hash of the input's UTF-8 bytes, as lower-case hex digits.
        /// </summary>
        public static string ComputeHash(string input, HashAlgorithm algorithm)
        {
            byte[] hash = algorithm.ComputeHash(Encoding.UTF8.GetBytes(input ?? ""));
            // BitConverter gives "AB-CD-..."; dropping the dashes and lowering gives "abcd...", 64
            // characters for SHA-256.
            return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
        }

        /// <summary>
        /// A salted PBKDF2 (HMAC-SHA256) hash of the password, stored as "iterations.salt.hash" (Base64).
        /// </summary>
        public static string HashPassword(string password)
        {
            var salt = new byte[16];
            using (var random = new RNGCryptoServiceProvider())
            {
                random.GetBytes(salt);
            }
            return Iterations + "." + Convert.ToBase64String(salt) + "." + Convert.ToBase64String(Derive(password, salt, Iterations));
        }

        /// <summary>
        /// Whether the password matches the stored hash: one made by HashPassword, or an older
        /// unsalted SHA-256 one made by ComputeHash.
        /// </summary>
        public static bool VerifyPassword(string password, string stored)
        {
            string[] parts = (stored ?? "").Split('.');
            if (parts.Length != 3)
            {
                // Base64 never contains '.', so any value not of three parts is taken as a plain
                // SHA-256 digest. A null stored value never matches, since ComputeHash returns a
                // string.
                return stored == ComputeHash(password, new SHA256Managed());
            }
            // A non-numeric count or bad Base64 in a three-part value throws FormatException
            // rather than returning false.
            return Derive(password, Convert.FromBase64String(parts[1]), int.Parse(parts[0])).SequenceEqual(Convert.FromBase64String(parts[2]));
        }

        private static byte[] Derive(string password, byte[] salt, int iterations)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password ?? "", salt, iterations, HashAlgorithmName.SHA256))
            {
                // 32 bytes, the length of one SHA-256 block of output.
                return pbkdf2.GetBytes(32);
            }
        }
    }
}
