namespace PortalLib
{
    /// <summary>
    /// The library's answer for one chart entry. Type 0 means the entry passed (after processing:
    /// it was approved); 2 means it was rejected, with the reason in Warning. -1 is "no result".
    /// </summary>
    public class ValidateResults
    {
        public ValidateResults()
        {
            Type = -1;
            Warning = "";
        }

        public int ChartLnkId { get; set; }

        public int Type { get; set; }

        public string Warning { get; set; }
    }
}
