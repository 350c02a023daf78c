using System;
using System.Security.Cryptography;
using System.Text;
using DataModel.DataTransferObject.Communication.Messenger;
using DataModel.Enum.Common;
using Library;

namespace TELLELIN.Communication.BusinessRules
{
    /// <summary>
    /// Encryption and integrity hash of stored messages. An encrypted subject or text is the
    /// '\x06' mark followed by the AES-key cipher text of the library's encryption (part 016 reads
    /// the same form). The hash is taken over the plain subject and text, so it can be checked
    /// before or after decryption.
    /// </summary>
    public static class MessageEncrypt
    {
        private const char MSG_ENCRYPT_CHAR = (char)6;

        /// <summary>Hash mode used for new hashes (mode -1).</summary>
        private const int CurrentHashMode = 2;

        public static string Encrypt(string value)
        {
            if (string.IsNullOrEmpty(value) || value[0] == MSG_ENCRYPT_CHAR)
                return value;
            return MSG_ENCRYPT_CHAR + TELLELINEncrypt.Encrypt(value, EncryptionMethod.AESKey);
        }

        /// <summary>Plain text of a stored value; a value without the mark is returned as it is.</summary>
        public static string Decrypt(string value)
        {
            if (string.IsNullOrEmpty(value) || value[0] != MSG_ENCRYPT_CHAR)
                return value;
            return TELLELINEncrypt.Decrypt(value.Substring(1), EncryptionMethod.AESKey);
        }

        /// <summary>
        /// Base64 SHA-256 hash of a message. Mode 1 covers subject and text; mode 2 also covers the
        /// sender, the sent date and the minutes from midnight; -1 means the current mode (2).
        /// </summary>
        public static string GetHashKey(MessageDto message, int mode)
        {
            if (mode < 0)
                mode = CurrentHashMode;
            string subject = (Decrypt(message.Subject) ?? "").TrimEnd('\0');
            string text = (Decrypt(message.Text) ?? "").TrimEnd('\0');
            string source = mode == 1
                ? subject + "|" + text
                : message.Sender.Id + "|" + (message.SentDateTime.HasValue ? message.SentDateTime.Value.ToString("yyyyMMdd") : "")
                  + "|" + message.Time + "|" + subject + "|" + text;
            using (var sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(source)));
            }
        }
    }
}
