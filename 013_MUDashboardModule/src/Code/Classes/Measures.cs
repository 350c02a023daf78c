using System;
using System.Xml.Serialization;

namespace MUDashboardModule.Code.Classes
{
    /// <summary>
    /// Root of ~/Measures{infix}.xml: the measure definitions of one procedure package, read with
    /// XmlSerializer by the dashboard, details, info and print pages.
    /// </summary>
    [Serializable]
    [XmlRoot("Measures")]
    public class Measures
    {
        [XmlElement("Measure")]
        public Measure[] Measure { get; set; }
    }

    /// <summary>
    /// One objective or sub-measure. The Measure element's own text is Measure1, as a member
    /// cannot share its class's name.
    /// </summary>
    [Serializable]
    public class Measure
    {
        public byte Stage { get; set; }
        public bool Core { get; set; }
        public byte Number { get; set; }

        public byte SubMeasureNumber { get; set; }

        [XmlIgnore]
        public bool SubMeasureNumberSpecified { get; set; }

        public byte Alternate { get; set; }
        public bool Active { get; set; }
        public bool Calculated { get; set; }
        public byte Threshold { get; set; }
        public bool ThresholdEqualPass { get; set; }
        public string Name { get; set; }
        public string Objective { get; set; }

        [XmlElement("Measure")]
        public string Measure1 { get; set; }

        public string Numerator { get; set; }
        public string Denominator { get; set; }
        public string ProcedureDetail { get; set; }
        public string SubMeasuresToPassObjective { get; set; }

        [XmlElement("Exclusion")]
        public string[] Exclusion { get; set; }

        [XmlElement("ExclusionReason")]
        public string[] ExclusionReason { get; set; }

        public MeasureQuestion Attest { get; set; }
        public MeasureQuestion Exclude { get; set; }

        [XmlElement("Attestation")]
        public string[] Attestation { get; set; }

        [XmlArrayItem("definition")]
        public MeasureDefinition[] Definitions { get; set; }

        [XmlElement("Additional")]
        public string[] Additional { get; set; }

        [XmlElement("SubMeasure")]
        public Measure[] SubMeasure { get; set; }
    }

    /// <summary>
    /// An attestation or exclusion question and its radio answers; no answers means a text box.
    /// </summary>
    [Serializable]
    public class MeasureQuestion
    {
        public string Text { get; set; }

        [XmlElement("Answer")]
        public MeasureAnswer[] Answer { get; set; }
    }

    [Serializable]
    public class MeasureAnswer
    {
        [XmlAttribute]
        public int Value { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>
    /// A term and its definition; the inner element is named like its parent, so its member is
    /// definition1.
    /// </summary>
    [Serializable]
    public class MeasureDefinition
    {
        public string term { get; set; }

        [XmlElement("definition")]
        public string definition1 { get; set; }
    }
}
