/*
 * Wraps DES encryption for strings. The key string becomes an 8-byte value used as both Key and
 * IV. Text is encrypted as UTF-8 and returned as Base64. Decryption reverses these steps and turns
 * any failure into an empty string.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace JYMethord
{
    /// <summary>
    /// DES 加解密：密钥取前 8 个字符（不足补空格），同时作为 IV；密文为 Base64。
    /// 解密时密钥不对或密文无效返回空字符串，不抛异常。
    /// </summary>
    public static class DES
    {
        public static string DESEncrypt(string text, string key)
        {
            using (DESCryptoServiceProvider des = Create(key))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string DESDecrypt(string text, string key)
        {
            try
            {
                using (DESCryptoServiceProvider des = Create(key))
                {
                    byte[] data = Convert.FromBase64String(text);
                    //严格的 UTF-8 解码：错误密钥解出的乱码也作为失败
                    return new UTF8Encoding(false, true).GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static DESCryptoServiceProvider Create(string key)
        {
            // Example: "ab" is padded with six spaces, and "abcdefghij" is cut to "abcdefgh";
            // non-ASCII characters become '?' under ASCII encoding.
            byte[] bytes = Encoding.ASCII.GetBytes((key ?? "").PadRight(8).Substring(0, 8));
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = bytes;
            des.IV = bytes;
            return des;
        }
    }
}
