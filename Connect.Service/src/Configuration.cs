namespace Connect.Service
{
    /// <summary>
    /// System options that the services read; each name is its SYSOPTS column.
    /// </summary>
    public enum Configuration
    {
        MaxAttachmentSize
    }
}
