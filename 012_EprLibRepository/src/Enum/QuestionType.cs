namespace EprLib.Enum
{
    /// <summary>
    /// Kind of a form item, as stored in its Type column.
    /// </summary>
    public enum QuestionType
    {
        Header,
        QuestionItem,
        SpreadsheetHeading
    }
}
