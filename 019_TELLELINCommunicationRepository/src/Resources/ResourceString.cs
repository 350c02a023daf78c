namespace Resources
{
    /// <summary>
    /// Texts that the messenger repository shows to users.
    /// </summary>
    public static class ResourceString
    {
        /// <summary>Subject and text shown for a message whose hash does not match.</summary>
        public static string CorruptMessage => "This message has become corrupted. Please contact your administrator.";
    }
}
