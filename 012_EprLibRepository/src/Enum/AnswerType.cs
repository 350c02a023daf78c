namespace EprLib.Enum
{
    /// <summary>
    /// Kind of answer a form item takes, as stored in its AnsType column.
    /// </summary>
    public enum AnswerType
    {
        Number,
        List
    }
}
