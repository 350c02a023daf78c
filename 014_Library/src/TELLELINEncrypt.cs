using System;
using System.Security.Cryptography;
using System.Text;
using DataModel.Enum.Common;

namespace Library
{
    /// <summary>
    /// Encrypts passwords, PINs and stored secrets. The AES methods are deterministic (the same
    /// text and key always give the same result), so an encrypted password can be compared with a
    /// stored one, and what they encrypt decrypts back. The forms-authentication method is a one-way
    /// SHA1 hash.
    /// </summary>
    public static class TELLELINEncrypt
    {
        // The key used when a caller names none.
        private const string DefaultKey = "TELLELIN.Library.DefaultKey";

        /// <summary>
        /// Encrypts with the AES key, as advanced encryption does.
        /// </summary>
        public static string Encrypt(string value)
        {
            return Encrypt(value, EncryptionMethod.AESKey);
        }

        public static string Encrypt(string value, EncryptionMethod method)
        {
            if (method == EncryptionMethod.FormsAuthentication)
            {
                using (var sha1 = SHA1.Create())
                {
                    return BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(value ?? ""))).Replace("-", "");
                }
            }
            return AdvancedEncrypt(value, null);
        }

        public static string Decrypt(string value, EncryptionMethod method)
        {
            if (method != EncryptionMethod.AESKey)
            {
                throw new ArgumentException("Only the AES key method can be decrypted.", nameof(method));
            }
            return AdvancedDecrypt(value, null);
        }

        /// <summary>
        /// AES with a key made from the given one (the default key when null); base64 text.
        /// </summary>
        public static string AdvancedEncrypt(string value, string key)
        {
            if (value == null)
            {
                return null;
            }
            using (var aes = CreateAes(key))
            using (var encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(value);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string AdvancedDecrypt(string value, string key = null)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            using (var aes = CreateAes(key))
            using (var decryptor = aes.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(value);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static Aes CreateAes(string key)
        {
            byte[] material = Encoding.UTF8.GetBytes(key ?? DefaultKey);
            var aes = Aes.Create();
            using (var sha256 = SHA256.Create())
            using (var md5 = MD5.Create())
            {
                aes.Key = sha256.ComputeHash(material);
                aes.IV = md5.ComputeHash(material);
            }
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }
    }
}
