namespace EprLib.Enum
{
    /// <summary>
    /// Completion status of an internet form, stored as a number; the repository passes it through unchanged.
    /// </summary>
    public enum InternetFormStatus : byte
    {
    }
}
