using System;
using System.Xml.Serialization;

namespace MUDashboardModule.Code.Classes
{
    /// <summary>
    /// Root of ~/CQMs{infix}.xml: the clinical quality measures of one procedure package, read
    /// with XmlSerializer by the CQM dashboard, CQM details and print pages.
    /// </summary>
    [Serializable]
    [XmlRoot("CQMs")]
    public class CQMs
    {
        [XmlElement("CQM")]
        public CQMsCQM[] CQM { get; set; }
    }

    /// <summary>
    /// One CQM. Procedure gives the counts, ProcedureDetail the patient list and ProcedureExport
    /// the QRDA measure code.
    /// </summary>
    [Serializable]
    public class CQMsCQM
    {
        public byte Stage { get; set; }
        public string Number { get; set; }
        public string SubNumber { get; set; }
        public string Type { get; set; }
        public bool Active { get; set; }
        public string Name { get; set; }
        public string SummaryName { get; set; }
        public string Domain { get; set; }
        public string Description { get; set; }

        [XmlElement("Rationale")]
        public string[] Rationale { get; set; }

        public string Exclusion { get; set; }
        public string Denominator { get; set; }

        [XmlElement("DenominatorExclusions")]
        public string[] DenominatorExclusions { get; set; }

        [XmlElement("DenominatorExceptions")]
        public string[] DenominatorExceptions { get; set; }

        public string Numerator { get; set; }
        public string Procedure { get; set; }
        public string ProcedureDetail { get; set; }
        public string ProcedureExport { get; set; }
    }
}
