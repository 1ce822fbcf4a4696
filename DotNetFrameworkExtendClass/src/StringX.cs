using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DotNetFrameworkExtendClass
{
    /// <summary>Helpers for strings: joining, hashing and the library's own cipher.</summary>
    public static class StringX
    {
        /// <summary>Returns <paramref name="text"/> followed by <paramref name="value"/>.</summary>
        public static string Append(string text, string value)
        {
            return text + value;
        }

        /// <summary>The MD5 hash of the text's UTF-8 bytes, as 32 upper-case hex digits.</summary>
        public static string ToMD5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }

        /// <summary>
        /// Encrypts the text with AES-256 (CBC, PKCS7); the AES key is the SHA-256 hash of
        /// <paramref name="key"/>'s UTF-8 bytes. Returns the cipher bytes as upper-case hex.
        /// </summary>
        /// <param name="useUtf8">true: the text is encrypted as UTF-8 bytes; false: as UTF-16 (Encoding.Unicode) bytes.</param>
        /// <param name="randomIV">true: a new random IV is made for each call and written before the cipher bytes,
        /// so the same text gives another hex string each time; false: the IV is the MD5 hash of the key,
        /// so the same text and key always give the same hex string.</param>
        public static string Encrypt(string text, string key, bool useUtf8, bool randomIV)
        {
            using (Aes aes = ByteX.CreateAes(key))
            {
                if (randomIV)
                {
                    aes.GenerateIV();
                }
                byte[] plain = (useUtf8 ? Encoding.UTF8 : Encoding.Unicode).GetBytes(text);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                return (randomIV ? ToHex(aes.IV) : "") + ToHex(cipher);
            }
        }

        /// <summary>
        /// Turns the hex text into bytes and decrypts them with <see cref="ByteX.Decrypt"/>; the key and
        /// both flags must be those that <see cref="Encrypt"/> was given. Text that is not hex gives back
        /// a message that says so instead of throwing.
        /// </summary>
        public static string Decrypt(string hex, string key, bool useUtf8, bool randomIV)
        {
            if (hex == null || hex.Length % 2 != 0 || !hex.All(Uri.IsHexDigit))
            {
                return "Decrypt failed: the text is not a hex string.";
            }
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            }
            return ByteX.Decrypt(bytes, key, useUtf8, randomIV);
        }

        private static string ToHex(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }
    }
}
