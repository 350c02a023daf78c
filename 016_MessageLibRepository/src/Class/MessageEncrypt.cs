using DataModel.Enum.Common;
using Library;

namespace MessageLib.Class
{
    /// <summary>
    /// Stored message subjects and texts: an encrypted value is the '\x06' mark followed by the
    /// AES-key cipher text of the library's encryption. Part 019 stores messages the same way.
    /// </summary>
    public static class MessageEncrypt
    {
        private const char MSG_ENCRYPT_CHAR = '\x06';

        /// <summary>Plain text of a stored value; a value without the mark is returned as it is.</summary>
        public static string Decrypt(string value)
        {
            if (string.IsNullOrEmpty(value) || value[0] != MSG_ENCRYPT_CHAR)
                return value;
            return TELLELINEncrypt.Decrypt(value.Substring(1), EncryptionMethod.AESKey);
        }
    }
}
