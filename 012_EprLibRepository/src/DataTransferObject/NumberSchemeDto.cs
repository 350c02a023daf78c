namespace EprLib.DataTransferObject
{
    /// <summary>
    /// Range and step of a numeric answer.
    /// </summary>
    public class NumberSchemeDto
    {
        public double Min { get; set; }

        public double Max { get; set; }

        public double Increment { get; set; }
    }
}
