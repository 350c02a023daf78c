namespace EprLib.DataTransferObject
{
    /// <summary>
    /// One choice of an answer list.
    /// </summary>
    public class AnswerListDto
    {
        public string Description { get; set; }
    }
}
