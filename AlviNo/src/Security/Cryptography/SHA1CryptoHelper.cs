/*
 * Hashes a string with SHA-1 and returns the 20-byte digest as 28 Base64 characters.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace AlviNo.Security.Cryptography
{
    /// <summary>
    /// SHA1哈希
    /// </summary>
    public static class SHA1CryptoHelper
    {
        /// <summary>
        /// SHA1哈希方法，返回Base64字符串
        /// </summary>
        public static string Hash(string text)
        {
            byte[] buffer;
            UnicodeEncoding encode = new UnicodeEncoding();
            // UnicodeEncoding produces UTF-16 little-endian bytes, so the hash differs from one
            // taken over the UTF-8 bytes of the same text.
            byte[] bytes = encode.GetBytes(text);
            SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
            buffer = sha1.ComputeHash(bytes);
            return Convert.ToBase64String(buffer);  //哈希输出结果
        }
    }

}
