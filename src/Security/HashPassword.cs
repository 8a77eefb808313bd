/*
 * Hashes passwords with salted PBKDF2 and checks a password against a stored hash. GetHash draws a
 * fresh 16-byte random salt, derives a 32-byte key from it with HashWithSalt, and returns salt
 * followed by key as one Base64 string. VerifyPassword splits that string back apart, derives
 * again with the stored salt and compares with ConstantTimeEquals. Hashing and verifying must use
 * the same SaltSize, HashSize and Iterations.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Security
{
    public class HashPassword
    {
        private const int SaltSize = 16; // 128 bit
        private const int HashSize = 32; // 256 bit
        /// <summary>
        /// The iteration count is not written into the output, so changing it makes every stored
        /// hash fail verification.
        /// </summary>
        private const int Iterations = 100000;

        public string GetHash(string password)
        {
            // Generate a salt
            byte[] salt = new byte[SaltSize];
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(salt);
            }

            // Compute hash
            byte[] hashBytes = HashWithSalt(password, salt);

            // Combine salt and hash
            byte[] result = new byte[SaltSize + HashSize];
            Array.Copy(salt, 0, result, 0, SaltSize);
            Array.Copy(hashBytes, 0, result, SaltSize, HashSize);

            // 48 bytes encode to exactly 64 Base64 characters with no padding.
            return Convert.ToBase64String(result);
        }

        public bool VerifyPassword(string password, string hashedPassword)
        {
            byte[] hashBytes = Convert.FromBase64String(hashedPassword);

            // Extract salt
            byte[] salt = new byte[SaltSize];
            // Non-Base64 input throws at FromBase64String. A decoded value shorter than 48 bytes
            // throws from Array.Copy instead of returning false.
            Array.Copy(hashBytes, 0, salt, 0, SaltSize);

            // Compute hash with same salt
            byte[] computedHash = HashWithSalt(password, salt);

            // Extract stored hash
            byte[] storedHash = new byte[HashSize];
            Array.Copy(hashBytes, SaltSize, storedHash, 0, HashSize);

            // Compare in constant time
            return ConstantTimeEquals(computedHash, storedHash);
        }

        // Constant-time comparison (prevents timing attacks)
        private static bool ConstantTimeEquals(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
                return false;

            uint diff = 0;
            for (int i = 0; i < a.Length; i++)
            {
                // Every XOR result is OR-ed into diff, so the loop always visits all bytes, and
                // any differing byte leaves diff nonzero.
                diff |= (uint)(a[i] ^ b[i]);
            }

            return diff == 0;
        }

        private static byte[] HashWithSalt(string password, byte[] salt)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(
                password,
                salt,
                Iterations))
            {
                return pbkdf2.GetBytes(HashSize);
            }
        }
    }
}
