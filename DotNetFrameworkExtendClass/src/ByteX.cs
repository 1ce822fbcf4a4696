using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DotNetFrameworkExtendClass
{
    /// <summary>Helpers for byte arrays: the decrypting half of the cipher in <see cref="StringX.Encrypt"/>.</summary>
    public static class ByteX
    {
        private const string Failed = "Decrypt failed: the bytes do not decrypt with this key and these flags.";

        /// <summary>
        /// Decrypts bytes made by <see cref="StringX.Encrypt"/> with the same key and flags and returns the text.
        /// Bytes that do not decrypt with the key, or do not give valid text, give back a message that says so
        /// instead of throwing.
        /// </summary>
        /// <param name="useUtf8">true: the text was encrypted as UTF-8; false: as UTF-16 (Encoding.Unicode).</param>
        /// <param name="randomIV">true: the first 16 bytes are the IV; false: the IV is the MD5 hash of the key.</param>
        public static string Decrypt(byte[] bytes, string key, bool useUtf8, bool randomIV)
        {
            try
            {
                using (Aes aes = CreateAes(key))
                {
                    int offset = randomIV ? 16 : 0;
                    if (randomIV)
                    {
                        aes.IV = bytes.Take(offset).ToArray();
                    }
                    byte[] plain = aes.CreateDecryptor().TransformFinalBlock(bytes, offset, bytes.Length - offset);
                    Encoding encoding = useUtf8 ? new UTF8Encoding(false, true) : (Encoding)new UnicodeEncoding(false, false, true);
                    return encoding.GetString(plain);
                }
            }
            catch (CryptographicException)
            {
                return Failed;
            }
            catch (ArgumentException)
            {
                return Failed;
            }
        }

        /// <summary>AES with the SHA-256 hash of the key's UTF-8 bytes as key and its MD5 hash as IV.</summary>
        internal static Aes CreateAes(string key)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            using (MD5 md5 = MD5.Create())
            {
                aes.Key = sha.ComputeHash(keyBytes);
                aes.IV = md5.ComputeHash(keyBytes);
            }
            return aes;
        }
    }
}
