namespace EprLib.Enum
{
    /// <summary>
    /// Whether a form item owns child questions.
    /// </summary>
    public enum ChildQuestionType
    {
        None
    }
}
