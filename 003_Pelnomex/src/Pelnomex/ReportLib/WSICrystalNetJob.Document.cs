using CrystalDecisions.CrystalReports.Engine;

namespace Pelnomex.ReportLib
{
    public partial class WSICrystalNetJob
    {
        /// <summary>The report this job loads, fills, shows, prints and exports.</summary>
        private ReportDocument reportDocument;
    }
}
