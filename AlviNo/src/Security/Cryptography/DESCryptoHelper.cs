using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace AlviNo.Security.Cryptography
{
    /// <summary>
    /// DES加密解密，密文为Base64字符串
    /// </summary>
    public static class DESCryptoHelper
    {
        /// <summary>
        /// The name whose key and IV the one-argument Encrypt and Decrypt use.
        /// </summary>
        private const string DefaultName = "AlviNo";

        /// <summary>
        /// An 8-byte DES key taken from the MD5 hash of the name (its first half).
        /// </summary>
        public static byte[] GetKey(string name)
        {
            byte[] key = new byte[8];
            Array.Copy(Hash(name), 0, key, 0, 8);
            return key;
        }

        /// <summary>
        /// An 8-byte IV taken from the MD5 hash of the name (its second half).
        /// </summary>
        public static byte[] GetIV(string name)
        {
            byte[] iv = new byte[8];
            Array.Copy(Hash(name), 8, iv, 0, 8);
            return iv;
        }

        public static string Encrypt(string text)
        {
            return Encrypt(text, GetKey(DefaultName), GetIV(DefaultName));
        }

        /// <summary>
        /// DES-CBC of the UTF-8 text. Null is taken as an empty text.
        /// </summary>
        public static string Encrypt(string text, byte[] key, byte[] iv)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform transform = des.CreateEncryptor(key, iv))
            {
                return Convert.ToBase64String(transform.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        public static string Decrypt(string text)
        {
            return Decrypt(text, GetKey(DefaultName), GetIV(DefaultName));
        }

        /// <summary>
        /// Throws FormatException or CryptographicException when the text is not a cipher of this key.
        /// </summary>
        public static string Decrypt(string text, byte[] key, byte[] iv)
        {
            byte[] bytes = Convert.FromBase64String(text ?? "");
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform transform = des.CreateDecryptor(key, iv))
            {
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        private static byte[] Hash(string name)
        {
            using (MD5 md5 = MD5.Create())
            {
                return md5.ComputeHash(Encoding.UTF8.GetBytes(name ?? ""));
            }
        }
    }
}
