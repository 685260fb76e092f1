/*
 * Encrypts strings with AES and returns the Base64 of the IV followed by the ciphertext; Decrypt
 * reads that layout back, so both sides need the same key string, which CreateAes hashes into the
 * AES key.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace weldavan.common.utils
{
    /// <summary>
    /// 对称加密: AES, 密钥为 key 的 SHA-256, 随机 IV 放在密文前, 结果为 Base64.
    /// 空串或 null 原样返回.
    /// </summary>
    public class EncryptionUtil
    {
        public static string Encrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            using (Aes aes = CreateAes(key))
            {
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text);
                MemoryStream result = new MemoryStream();
                // The IV goes first so Decrypt can take its 16 bytes back before the ciphertext.
                result.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream crypto = new CryptoStream(result, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    crypto.Write(plain, 0, plain.Length);
                }
                // ToArray is read only after the CryptoStream is disposed, because disposal writes
                // the padded last block; 5 bytes of text give 16 IV plus 16 cipher bytes, 44
                // Base64 characters.
                return Convert.ToBase64String(result.ToArray());
            }
        }

        public static string Decrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = CreateAes(key))
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                // Input shorter than one block makes this copy throw.
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                // SHA-256 always yields 32 bytes, so any key string gives a 256-bit AES key.
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            return aes;
        }
    }
}
