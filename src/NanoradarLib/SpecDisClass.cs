/*
 * Turns the stored password into Base64 AES ciphertext and back, with one fixed key and IV used in
 * both directions.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace NanoradarLib
{
    /// <summary>AES (CBC, PKCS7, Base64 text) of the stored password.</summary>
    public static class SpecDisClass
    {
        /// <summary>
        /// Because the key and IV never change, text encrypted in one run decrypts in any later
        /// run, and equal plaintexts always give equal ciphertext.
        /// </summary>
        private static readonly byte[] key = Encoding.ASCII.GetBytes("TaltaVel.Setting.Key.0123456789A");
        private static readonly byte[] iv = Encoding.ASCII.GetBytes("TaltaVel.IV.0123");

        public static string AESEncrypt(string plain)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform enc = aes.CreateEncryptor(key, iv))
            {
                byte[] data = Encoding.UTF8.GetBytes(plain);
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string AESDecrypt(string cipher)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform dec = aes.CreateDecryptor(key, iv))
            {
                // Input that is not Base64, or was not produced by AESEncrypt, throws here or in
                // TransformFinalBlock instead of returning text.
                byte[] data = Convert.FromBase64String(cipher);
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
