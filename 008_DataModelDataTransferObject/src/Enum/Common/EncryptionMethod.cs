namespace DataModel.Enum.Common
{
    /// <summary>
    /// How a secret is encrypted: with the AES key, or hashed as forms authentication does.
    /// </summary>
    public enum EncryptionMethod
    {
        AESKey,
        FormsAuthentication
    }
}
