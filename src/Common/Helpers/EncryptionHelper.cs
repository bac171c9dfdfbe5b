using System;
using System.Security.Cryptography;
using System.Text;

namespace TorroRex.Common.Helpers
{
    public static class EncryptionHelper
    {
        private const int NonceSize = 12;
        private const int TagSize = 16;

        /// <summary>
        /// Encrypts the value with AES-GCM for the billing system. key is the Base64 text of a
        /// 128, 192 or 256-bit AES key. The result is Base64 of nonce (12 bytes) + ciphertext +
        /// tag (16 bytes). Each call takes a fresh random nonce, so the same value gives a
        /// different result every time. A null value gives null.
        /// </summary>
        public static string ComputeAesGcmHash(string value, string key)
        {
            if (value == null)
            {
                return null;
            }

            var keyBytes = Convert.FromBase64String(key);
            var plaintext = Encoding.UTF8.GetBytes(value);
            var output = new byte[NonceSize + plaintext.Length + TagSize];
            var nonce = output.AsSpan(0, NonceSize);
            var ciphertext = output.AsSpan(NonceSize, plaintext.Length);
            var tag = output.AsSpan(NonceSize + plaintext.Length, TagSize);
            RandomNumberGenerator.Fill(nonce);

            using (var aes = new AesGcm(keyBytes, TagSize))
            {
                aes.Encrypt(nonce, plaintext, ciphertext, tag);
            }

            return Convert.ToBase64String(output);
        }
    }
}
