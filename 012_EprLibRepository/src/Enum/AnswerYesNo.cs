namespace EprLib.Enum
{
    /// <summary>
    /// Yes/no answer of a form item, as stored in its AnsYes and SubQAnswer columns.
    /// </summary>
    public enum AnswerYesNo
    {
    }
}
