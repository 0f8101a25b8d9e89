using System;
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
        /// The hash of the input's UTF-8 bytes, as lower-case hex digits.
        /// </summary>
        public static string ComputeHash(string input, HashAlgorithm algorithm)
        {
            byte[] hash = algorithm.ComputeHash(Encoding.UTF8.GetBytes(input ?? ""));
            return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
        }
    }
}
