namespace PortalLib
{
    /// <summary>
    /// One chart entry sent for validation or processing. ChartTrx is set only when the entry's
    /// transaction id differs from its chart link id; 0 means "the same as ChartLnkId".
    /// </summary>
    public class PortalChart
    {
        public int ChartLnkId { get; set; }

        public int ChartTrx { get; set; }
    }
}
