using System.Xml.Serialization;

// HL7 CDA R2 document classes (POCD_MT000040, namespace urn:hl7-org:v3) for XmlSerializer, with
// the members that part 003's C-CDA and QRDA import reads; other elements are skipped on reading.
namespace NordeTo.CCDA
{
    [XmlType(Namespace = "urn:hl7-org:v3")]
    [XmlRoot("ClinicalDocument", Namespace = "urn:hl7-org:v3", IsNullable = false)]
    public class POCD_MT000040ClinicalDocument
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public II typeId;
        [XmlElement("templateId")] public II[] templateId;
        public II id;
        public CE code;
        public ST title;
        public TS effectiveTime;
        [XmlElement("recordTarget")] public POCD_MT000040RecordTarget[] recordTarget;
        [XmlElement("author")] public POCD_MT000040Author[] author;
        public POCD_MT000040Custodian custodian;
        public POCD_MT000040Component2 component;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040RecordTarget
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public POCD_MT000040PatientRole patientRole;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040PatientRole
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        [XmlElement("id")] public II[] id;
        [XmlElement("addr")] public AD[] addr;
        [XmlElement("telecom")] public TEL[] telecom;
        public POCD_MT000040Patient patient;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Patient
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        [XmlElement("name")] public PN[] name;
        public CE administrativeGenderCode;
        public TS birthTime;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Custodian
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public POCD_MT000040AssignedCustodian assignedCustodian;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040AssignedCustodian
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public POCD_MT000040CustodianOrganization representedCustodianOrganization;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040CustodianOrganization
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        [XmlElement("id")] public II[] id;
        public ON name;
        public TEL telecom;
        public AD addr;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Organization
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        [XmlElement("id")] public II[] id;
        [XmlElement("name")] public ON[] name;
        [XmlElement("telecom")] public TEL[] telecom;
        [XmlElement("addr")] public AD[] addr;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Author
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public TS time;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040AssignedEntity
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        [XmlElement("id")] public II[] id;
        public CE code;
        [XmlElement("addr")] public AD[] addr;
        [XmlElement("telecom")] public TEL[] telecom;
        public POCD_MT000040Organization representedOrganization;
    }

    public enum ActParticipationPhysicalPerformer
    {
        PRF
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Performer2
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public IVL_TS time;
        public POCD_MT000040AssignedEntity assignedEntity;
        [XmlAttribute] public ActParticipationPhysicalPerformer typeCode;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040PlayingEntity
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public CE code;
        [XmlElement("name")] public PN[] name;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Device
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public CE code;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040ParticipantRole
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        [XmlElement("id")] public II[] id;
        public CE code;
        [XmlElement("playingDevice", typeof(POCD_MT000040Device))]
        [XmlElement("playingEntity", typeof(POCD_MT000040PlayingEntity))]
        public object Item;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Participant2
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public IVL_TS time;
        public POCD_MT000040ParticipantRole participantRole;
        [XmlAttribute] public string typeCode;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Component2
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        [XmlElement("nonXMLBody", typeof(POCD_MT000040NonXMLBody))]
        [XmlElement("structuredBody", typeof(POCD_MT000040StructuredBody))]
        public object Item;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040NonXMLBody
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public ED text;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040StructuredBody
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        [XmlElement("component")] public POCD_MT000040Component3[] component;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Component3
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public POCD_MT000040Section section;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Component5
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public POCD_MT000040Section section;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Section
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        [XmlElement("templateId")] public II[] templateId;
        public II id;
        public CE code;
        public ST title;
        [XmlElement("entry")] public POCD_MT000040Entry[] entry;
        [XmlElement("component")] public POCD_MT000040Component5[] component;
    }

    /// <summary>One clinical statement of a section.</summary>
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Entry
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        [XmlElement("act", typeof(POCD_MT000040Act))]
        [XmlElement("encounter", typeof(POCD_MT000040Encounter))]
        [XmlElement("observation", typeof(POCD_MT000040Observation))]
        [XmlElement("organizer", typeof(POCD_MT000040Organizer))]
        [XmlElement("procedure", typeof(POCD_MT000040Procedure))]
        [XmlElement("substanceAdministration", typeof(POCD_MT000040SubstanceAdministration))]
        [XmlElement("supply", typeof(POCD_MT000040Supply))]
        public object Item;
        [XmlAttribute] public string typeCode;
    }

    public enum x_ActRelationshipEntryRelationship
    {
        REFR, XCRPT, COMP, RSON, SPRT, CAUS, GEVL, MFST, SAS, SUBJ
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040EntryRelationship
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        [XmlElement("act", typeof(POCD_MT000040Act))]
        [XmlElement("encounter", typeof(POCD_MT000040Encounter))]
        [XmlElement("observation", typeof(POCD_MT000040Observation))]
        [XmlElement("organizer", typeof(POCD_MT000040Organizer))]
        [XmlElement("procedure", typeof(POCD_MT000040Procedure))]
        [XmlElement("substanceAdministration", typeof(POCD_MT000040SubstanceAdministration))]
        [XmlElement("supply", typeof(POCD_MT000040Supply))]
        public object Item;
        [XmlAttribute] public x_ActRelationshipEntryRelationship typeCode;
        [XmlAttribute] public bool inversionInd;
        [XmlAttribute] public bool negationInd;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Component4
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        [XmlElement("act", typeof(POCD_MT000040Act))]
        [XmlElement("encounter", typeof(POCD_MT000040Encounter))]
        [XmlElement("observation", typeof(POCD_MT000040Observation))]
        [XmlElement("organizer", typeof(POCD_MT000040Organizer))]
        [XmlElement("procedure", typeof(POCD_MT000040Procedure))]
        [XmlElement("substanceAdministration", typeof(POCD_MT000040SubstanceAdministration))]
        [XmlElement("supply", typeof(POCD_MT000040Supply))]
        public object Item;
    }

    /// <summary>What every clinical statement has.</summary>
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public abstract class POCD_MT000040Statement
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        [XmlElement("templateId")] public II[] templateId;
        [XmlElement("id")] public II[] id;
        public CD code;
        public ED text;
        public CS statusCode;
        [XmlAttribute] public string nullFlavor;
        [XmlAttribute] public string classCode;
        [XmlAttribute] public string moodCode;
        [XmlAttribute] public bool negationInd;
        [XmlElement("author")] public POCD_MT000040Author[] author;
        [XmlElement("participant")] public POCD_MT000040Participant2[] participant;
        [XmlElement("entryRelationship")] public POCD_MT000040EntryRelationship[] entryRelationship;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Act : POCD_MT000040Statement
    {
        public IVL_TS effectiveTime;
        [XmlElement("performer")] public POCD_MT000040Performer2[] performer;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Encounter : POCD_MT000040Statement
    {
        public IVL_TS effectiveTime;
        [XmlElement("performer")] public POCD_MT000040Performer2[] performer;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Procedure : POCD_MT000040Statement
    {
        public IVL_TS effectiveTime;
        [XmlElement("methodCode")] public CE[] methodCode;
        [XmlElement("targetSiteCode")] public CD[] targetSiteCode;
        [XmlElement("performer")] public POCD_MT000040Performer2[] performer;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Observation : POCD_MT000040Statement
    {
        public IVL_TS effectiveTime;
        [XmlElement("value")] public ANY[] value;
        [XmlElement("interpretationCode")] public CE[] interpretationCode;
        [XmlElement("methodCode")] public CE[] methodCode;
        [XmlElement("targetSiteCode")] public CD[] targetSiteCode;
        [XmlElement("referenceRange")] public POCD_MT000040ReferenceRange[] referenceRange;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040ReferenceRange
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public POCD_MT000040ObservationRange observationRange;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040ObservationRange
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public CD code;
        public ED text;
        public ANY value;
        public CE interpretationCode;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Organizer : POCD_MT000040Statement
    {
        public IVL_TS effectiveTime;
        [XmlElement("performer")] public POCD_MT000040Performer2[] performer;
        [XmlElement("component")] public POCD_MT000040Component4[] component;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040SubstanceAdministration : POCD_MT000040Statement
    {
        [XmlElement("effectiveTime")] public SXCM_TS[] effectiveTime;
        public CE routeCode;
        public IVL_PQ doseQuantity;
        public IVL_PQ rateQuantity;
        public CE administrationUnitCode;
        public POCD_MT000040Consumable consumable;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Supply : POCD_MT000040Statement
    {
        [XmlElement("effectiveTime")] public SXCM_TS[] effectiveTime;
        public PQ quantity;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Consumable
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public POCD_MT000040ManufacturedProduct manufacturedProduct;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040ManufacturedProduct
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        [XmlElement("templateId")] public II[] templateId;
        [XmlElement("manufacturedLabeledDrug", typeof(POCD_MT000040LabeledDrug))]
        [XmlElement("manufacturedMaterial", typeof(POCD_MT000040Material))]
        public object Item;
        public POCD_MT000040Organization manufacturerOrganization;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040LabeledDrug
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public CE code;
        public EN name;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040Material
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any;
        [XmlAnyAttribute] public System.Xml.XmlAttribute[] AnyAttr;
        public CE code;
        public EN name;
        public ST lotNumberText;
    }
}
