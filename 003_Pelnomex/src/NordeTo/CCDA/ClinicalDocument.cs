/*
 * Maps a CDA document onto classes that XmlSerializer reads into typed fields and writes back out.
 * The serializer writes members in declaration order, so declaration order is output order.
 * Children with no typed member are bound by name to XmlAnyElement arrays of raw XmlElement. When
 * one array is bound to several names, it fills in input order, so the way those elements are
 * interleaved survives a round trip. Each choice of child elements maps to an object Item whose
 * runtime type picks the element name on write. Some optional bool and enum attributes come with
 * an XmlIgnore Specified flag that decides whether they are written.
 */
using System.Xml;
using System.Xml.Serialization;

// HL7 CDA R2 document classes (POCD_MT000040, namespace urn:hl7-org:v3) for XmlSerializer, with
// the members that part 003's C-CDA and QRDA import reads. Every other child the schema allows is
// kept as raw XML in a member of its own name, declared in the schema's order, so that a document
// read and written again keeps its elements in schema order; elements the schema does not name
// (extensions) are kept at the end of their parent (Any), and attributes not declared in AnyAttr.
namespace NordeTo.CCDA
{
    /// <summary>The namespaces of CDA elements and of the extensions C-CDA documents use.</summary>
    public static class Hl7
    {
        /// <summary>
        /// The namespace the CDA classes' XmlType attributes give their child elements, and the one
        /// the named XmlAnyElement bindings match. An element of the same local name in another
        /// namespace does not match those bindings.
        /// </summary>
        public const string V3 = "urn:hl7-org:v3";
        /// <summary>
        /// Patient binds sdtc:deceasedInd, sdtc:deceasedTime, sdtc:raceCode and
        /// sdtc:ethnicGroupCode by this namespace. That way they are written at their place among
        /// the v3 children instead of falling into Any.
        /// </summary>
        public const string Sdtc = "urn:hl7-org:sdtc";
    }

    /// <summary>
    /// With XmlRoot, a serializer built for this type accepts only a ClinicalDocument element in
    /// the v3 namespace as root. A root of any other name or namespace makes Deserialize throw an
    /// InvalidOperationException.
    /// </summary>
    [XmlType(Namespace = Hl7.V3)]
    [XmlRoot("ClinicalDocument", Namespace = Hl7.V3, IsNullable = false)]
    public class POCD_MT000040ClinicalDocument
    {
        /// <summary>
        /// The class does not derive from Headed, because here typeId and templateId are typed
        /// members. Only realmCode stays raw ahead of them.
        /// </summary>
        [XmlAnyElement("realmCode", Namespace = Hl7.V3)] public XmlElement[] realmCode;
        public II typeId;
        [XmlElement("templateId")] public II[] templateId;
        public II id;
        public CE code;
        public ST title;
        public TS effectiveTime;
        /// <summary>
        /// Each raw header child has its own array, and the arrays are written one after another.
        /// So the output order is confidentialityCode, languageCode, setId, versionNumber,
        /// copyTime, whatever order the input had them in.
        /// </summary>
        [XmlAnyElement("confidentialityCode", Namespace = Hl7.V3)] public XmlElement[] confidentialityCode;
        [XmlAnyElement("languageCode", Namespace = Hl7.V3)] public XmlElement[] languageCode;
        [XmlAnyElement("setId", Namespace = Hl7.V3)] public XmlElement[] setId;
        [XmlAnyElement("versionNumber", Namespace = Hl7.V3)] public XmlElement[] versionNumber;
        [XmlAnyElement("copyTime", Namespace = Hl7.V3)] public XmlElement[] copyTime;
        /// <summary>
        /// Typed arrays keep several recordTarget and author elements in document order.
        /// </summary>
        [XmlElement("recordTarget")] public POCD_MT000040RecordTarget[] recordTarget;
        [XmlElement("author")] public POCD_MT000040Author[] author;
        [XmlAnyElement("dataEnterer", Namespace = Hl7.V3)] public XmlElement[] dataEnterer;
        [XmlAnyElement("informant", Namespace = Hl7.V3)] public XmlElement[] informant;
        /// <summary>
        /// The typed custodian sits between the raw informant and informationRecipient arrays, so
        /// it is written at that point.
        /// </summary>
        public POCD_MT000040Custodian custodian;
        [XmlAnyElement("informationRecipient", Namespace = Hl7.V3)] public XmlElement[] informationRecipient;
        [XmlAnyElement("legalAuthenticator", Namespace = Hl7.V3)] public XmlElement[] legalAuthenticator;
        [XmlAnyElement("authenticator", Namespace = Hl7.V3)] public XmlElement[] authenticator;
        [XmlAnyElement("participant", Namespace = Hl7.V3)] public XmlElement[] participant;
        [XmlAnyElement("inFulfillmentOf", Namespace = Hl7.V3)] public XmlElement[] inFulfillmentOf;
        [XmlAnyElement("documentationOf", Namespace = Hl7.V3)] public XmlElement[] documentationOf;
        [XmlAnyElement("relatedDocument", Namespace = Hl7.V3)] public XmlElement[] relatedDocument;
        [XmlAnyElement("authorization", Namespace = Hl7.V3)] public XmlElement[] authorization;
        [XmlAnyElement("componentOf", Namespace = Hl7.V3)] public XmlElement[] componentOf;
        /// <summary>
        /// Holds the body; its Item is either a nonXMLBody or a structuredBody.
        /// </summary>
        public POCD_MT000040Component2 component;
        /// <summary>
        /// Catches any child no member above matched, wherever it stood. For example, an sdtc
        /// element directly under ClinicalDocument lands here and is written after component.
        /// </summary>
        [XmlAnyElement] public XmlElement[] Any;
        /// <summary>
        /// The root declares no XmlAttribute, so every attribute the serializer hands over, such as
        /// classCode or moodCode, ends up here.
        /// </summary>
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr;
    }

    /// <summary>
    /// What the CDA classes whose children start with realmCode, typeId and templateId share:
    /// those three kept as written, and undeclared attributes. XmlSerializer writes a base class's
    /// members first, so they stay ahead of the class's own children.
    /// </summary>
    [XmlType(Namespace = Hl7.V3)]
    public abstract class POCD_MT000040Headed
    {
        /// <summary>
        /// Three names share one array. An input head of realmCode, typeId, templateId, templateId
        /// is therefore written back in exactly that order.
        /// </summary>
        [XmlAnyElement("realmCode", Namespace = Hl7.V3), XmlAnyElement("typeId", Namespace = Hl7.V3), XmlAnyElement("templateId", Namespace = Hl7.V3)] public XmlElement[] head;
        /// <summary>
        /// Derived classes inherit this. An attribute a derived class declares, such as
        /// Performer2.typeCode, is read into that member instead of here.
        /// </summary>
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040RecordTarget : POCD_MT000040Headed
    {
        /// <summary>
        /// The schema gives this class only the head elements and patientRole as children; any
        /// other child lands in Any.
        /// </summary>
        public POCD_MT000040PatientRole patientRole;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040PatientRole : POCD_MT000040Headed
    {
        /// <summary>
        /// id, addr and telecom are typed arrays that keep multiples in document order. patient
        /// comes next, then the raw providerOrganization.
        /// </summary>
        [XmlElement("id")] public II[] id;
        [XmlElement("addr")] public AD[] addr;
        [XmlElement("telecom")] public TEL[] telecom;
        public POCD_MT000040Patient patient;
        [XmlAnyElement("providerOrganization", Namespace = Hl7.V3)] public XmlElement[] providerOrganization;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Patient
    {
        /// <summary>
        /// Not derived from Headed, because id follows templateId here and is kept raw. All four
        /// names share one array and keep their input order.
        /// </summary>
        [XmlAnyElement("realmCode", Namespace = Hl7.V3), XmlAnyElement("typeId", Namespace = Hl7.V3), XmlAnyElement("templateId", Namespace = Hl7.V3), XmlAnyElement("id", Namespace = Hl7.V3)] public XmlElement[] head;
        [XmlElement("name")] public PN[] name;
        public CE administrativeGenderCode;
        public TS birthTime;
        /// <summary>
        /// The two sdtc deceased elements sit between birthTime and maritalStatusCode. Binding them
        /// here writes them at that spot rather than after everything in Any.
        /// </summary>
        [XmlAnyElement("deceasedInd", Namespace = Hl7.Sdtc), XmlAnyElement("deceasedTime", Namespace = Hl7.Sdtc)] public XmlElement[] deceased;
        /// <summary>
        /// Despite the name, this array also holds maritalStatusCode and religiousAffiliationCode,
        /// the v3 children before raceCode, in input order.
        /// </summary>
        [XmlAnyElement("maritalStatusCode", Namespace = Hl7.V3), XmlAnyElement("religiousAffiliationCode", Namespace = Hl7.V3), XmlAnyElement("raceCode", Namespace = Hl7.V3)] public XmlElement[] raceCode;
        /// <summary>
        /// sdtc:raceCode has its own array, so it is written after every v3 raceCode and before
        /// ethnicGroupCode. Input raceCode, sdtc:raceCode, sdtc:raceCode, ethnicGroupCode survives
        /// unchanged.
        /// </summary>
        [XmlAnyElement("raceCode", Namespace = Hl7.Sdtc)] public XmlElement[] sdtcRaceCode;
        [XmlAnyElement("ethnicGroupCode", Namespace = Hl7.V3)] public XmlElement[] ethnicGroupCode;
        /// <summary>
        /// Same pairing as for race: each sdtc:ethnicGroupCode is written right after the v3
        /// ethnicGroupCode elements.
        /// </summary>
        [XmlAnyElement("ethnicGroupCode", Namespace = Hl7.Sdtc)] public XmlElement[] sdtcEthnicGroupCode;
        /// <summary>
        /// The three closing patient children share one array and keep their interleaving.
        /// </summary>
        [XmlAnyElement("guardian", Namespace = Hl7.V3), XmlAnyElement("birthplace", Namespace = Hl7.V3), XmlAnyElement("languageCommunication", Namespace = Hl7.V3)] public XmlElement[] tail;
        [XmlAnyElement] public XmlElement[] Any;
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Custodian : POCD_MT000040Headed
    {
        /// <summary>
        /// The chain custodian, then assignedCustodian, then representedCustodianOrganization is
        /// typed all the way down to the organization's fields.
        /// </summary>
        public POCD_MT000040AssignedCustodian assignedCustodian;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040AssignedCustodian : POCD_MT000040Headed
    {
        public POCD_MT000040CustodianOrganization representedCustodianOrganization;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040CustodianOrganization : POCD_MT000040Headed
    {
        /// <summary>
        /// Here only id is an array; name, telecom and addr are single members, unlike
        /// Organization, where all four are arrays.
        /// </summary>
        [XmlElement("id")] public II[] id;
        public ON name;
        public TEL telecom;
        public AD addr;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Organization : POCD_MT000040Headed
    {
        [XmlElement("id")] public II[] id;
        [XmlElement("name")] public ON[] name;
        [XmlElement("telecom")] public TEL[] telecom;
        [XmlElement("addr")] public AD[] addr;
        /// <summary>
        /// These two come after addr and are kept raw together in input order.
        /// </summary>
        [XmlAnyElement("standardIndustryClassCode", Namespace = Hl7.V3), XmlAnyElement("asOrganizationPartOf", Namespace = Hl7.V3)] public XmlElement[] tail;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Author
    {
        /// <summary>
        /// Not derived from Headed, because functionCode falls between templateId and time. It
        /// joins the head array instead.
        /// </summary>
        [XmlAnyElement("realmCode", Namespace = Hl7.V3), XmlAnyElement("typeId", Namespace = Hl7.V3), XmlAnyElement("templateId", Namespace = Hl7.V3), XmlAnyElement("functionCode", Namespace = Hl7.V3)] public XmlElement[] head;
        public TS time;
        /// <summary>
        /// assignedAuthor stays raw XML; in an author only time is typed.
        /// </summary>
        [XmlAnyElement("assignedAuthor", Namespace = Hl7.V3)] public XmlElement[] assignedAuthor;
        [XmlAnyElement] public XmlElement[] Any;
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040AssignedEntity : POCD_MT000040Headed
    {
        [XmlElement("id")] public II[] id;
        public CE code;
        [XmlElement("addr")] public AD[] addr;
        [XmlElement("telecom")] public TEL[] telecom;
        /// <summary>
        /// assignedPerson stays raw between telecom and the typed representedOrganization.
        /// </summary>
        [XmlAnyElement("assignedPerson", Namespace = Hl7.V3)] public XmlElement[] assignedPerson;
        public POCD_MT000040Organization representedOrganization;
        [XmlAnyElement] public XmlElement[] Any;
    }

    public enum ActParticipationPhysicalPerformer
    {
        /// <summary>
        /// PRF is the only member. Reading a performer whose typeCode has any other value makes
        /// Deserialize throw an InvalidOperationException.
        /// </summary>
        PRF
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Performer2 : POCD_MT000040Headed
    {
        public IVL_TS time;
        [XmlAnyElement("modeCode", Namespace = Hl7.V3)] public XmlElement[] modeCode;
        public POCD_MT000040AssignedEntity assignedEntity;
        [XmlAnyElement] public XmlElement[] Any;
        /// <summary>
        /// Written only while typeCodeSpecified is true, and a read sets the flag only when the
        /// attribute is present. So a performer read without typeCode is written back without it.
        /// </summary>
        [XmlAttribute] public ActParticipationPhysicalPerformer typeCode;
        [XmlIgnore] public bool typeCodeSpecified;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040PlayingEntity : POCD_MT000040Headed
    {
        public CE code;
        /// <summary>
        /// quantity and desc stay raw on either side of the typed name array.
        /// </summary>
        [XmlAnyElement("quantity", Namespace = Hl7.V3)] public XmlElement[] quantity;
        [XmlElement("name")] public PN[] name;
        [XmlAnyElement("desc", Namespace = Hl7.V3)] public XmlElement[] desc;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Device : POCD_MT000040Headed
    {
        public CE code;
        /// <summary>
        /// Only code is typed. Any other device child is caught here and written after code.
        /// </summary>
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040ParticipantRole : POCD_MT000040Headed
    {
        [XmlElement("id")] public II[] id;
        public CE code;
        /// <summary>
        /// addr and telecom share one array, so an input of addr, telecom, addr is written back in
        /// that order.
        /// </summary>
        [XmlAnyElement("addr", Namespace = Hl7.V3), XmlAnyElement("telecom", Namespace = Hl7.V3)] public XmlElement[] addrAndTelecom;
        /// <summary>
        /// A playingDevice child becomes a Device and a playingEntity child becomes a
        /// PlayingEntity. On write, the runtime type picks the name, and an object of any other
        /// type makes Serialize throw.
        /// </summary>
        [XmlElement("playingDevice", typeof(POCD_MT000040Device))]
        [XmlElement("playingEntity", typeof(POCD_MT000040PlayingEntity))]
        public object Item;
        [XmlAnyElement("scopingEntity", Namespace = Hl7.V3)] public XmlElement[] scopingEntity;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Participant2 : POCD_MT000040Headed
    {
        public IVL_TS time;
        [XmlAnyElement("awarenessCode", Namespace = Hl7.V3)] public XmlElement[] awarenessCode;
        public POCD_MT000040ParticipantRole participantRole;
        [XmlAnyElement] public XmlElement[] Any;
        /// <summary>
        /// A plain string attribute: it is written only when not null, so it needs no Specified
        /// flag.
        /// </summary>
        [XmlAttribute] public string typeCode;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Component2 : POCD_MT000040Headed
    {
        /// <summary>
        /// The body choice: the element name decides which class is created, and on write the class
        /// decides the name.
        /// </summary>
        [XmlElement("nonXMLBody", typeof(POCD_MT000040NonXMLBody))]
        [XmlElement("structuredBody", typeof(POCD_MT000040StructuredBody))]
        public object Item;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040NonXMLBody : POCD_MT000040Headed
    {
        public ED text;
        /// <summary>
        /// confidentialityCode and languageCode follow text and stay raw.
        /// </summary>
        [XmlAnyElement("confidentialityCode", Namespace = Hl7.V3), XmlAnyElement("languageCode", Namespace = Hl7.V3)] public XmlElement[] tail;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040StructuredBody
    {
        /// <summary>
        /// Not derived from Headed, because confidentialityCode and languageCode come before the
        /// first component. All five names share this array.
        /// </summary>
        [XmlAnyElement("realmCode", Namespace = Hl7.V3), XmlAnyElement("typeId", Namespace = Hl7.V3), XmlAnyElement("templateId", Namespace = Hl7.V3), XmlAnyElement("confidentialityCode", Namespace = Hl7.V3), XmlAnyElement("languageCode", Namespace = Hl7.V3)] public XmlElement[] head;
        /// <summary>
        /// Each component wraps one typed section.
        /// </summary>
        [XmlElement("component")] public POCD_MT000040Component3[] component;
        [XmlAnyElement] public XmlElement[] Any;
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Component3 : POCD_MT000040Headed
    {
        public POCD_MT000040Section section;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Component5 : POCD_MT000040Headed
    {
        /// <summary>
        /// Has the same shape as Component3, but this one wraps a subsection inside a Section.
        /// </summary>
        public POCD_MT000040Section section;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Section
    {
        /// <summary>
        /// Only realmCode and typeId stay raw here, since templateId is typed just after them.
        /// </summary>
        [XmlAnyElement("realmCode", Namespace = Hl7.V3), XmlAnyElement("typeId", Namespace = Hl7.V3)] public XmlElement[] head;
        [XmlElement("templateId")] public II[] templateId;
        public II id;
        public CE code;
        public ST title;
        /// <summary>The narrative block, kept as written.</summary>
        [XmlAnyElement("text", Namespace = Hl7.V3)] public XmlElement[] text;
        /// <summary>
        /// The section's context children between the narrative and its entries share one raw array
        /// in input order.
        /// </summary>
        [XmlAnyElement("confidentialityCode", Namespace = Hl7.V3), XmlAnyElement("languageCode", Namespace = Hl7.V3), XmlAnyElement("subject", Namespace = Hl7.V3), XmlAnyElement("author", Namespace = Hl7.V3), XmlAnyElement("informant", Namespace = Hl7.V3)] public XmlElement[] context;
        /// <summary>
        /// Declared before component, so a section's entries are written ahead of its subsections.
        /// </summary>
        [XmlElement("entry")] public POCD_MT000040Entry[] entry;
        [XmlElement("component")] public POCD_MT000040Component5[] component;
        [XmlAnyElement] public XmlElement[] Any;
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr;
    }

    /// <summary>One clinical statement of a section.</summary>
    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Entry : POCD_MT000040Headed
    {
        /// <summary>
        /// One of seven statement kinds, chosen by the child's name. For example, an observation
        /// child becomes a POCD_MT000040Observation.
        /// </summary>
        [XmlElement("act", typeof(POCD_MT000040Act))]
        [XmlElement("encounter", typeof(POCD_MT000040Encounter))]
        [XmlElement("observation", typeof(POCD_MT000040Observation))]
        [XmlElement("organizer", typeof(POCD_MT000040Organizer))]
        [XmlElement("procedure", typeof(POCD_MT000040Procedure))]
        [XmlElement("substanceAdministration", typeof(POCD_MT000040SubstanceAdministration))]
        [XmlElement("supply", typeof(POCD_MT000040Supply))]
        public object Item;
        [XmlAnyElement] public XmlElement[] Any;
        /// <summary>
        /// Written only when not null.
        /// </summary>
        [XmlAttribute] public string typeCode;
    }

    public enum x_ActRelationshipEntryRelationship
    {
        /// <summary>
        /// Declaration order makes REFR the zero value.
        /// </summary>
        REFR, XCRPT, COMP, RSON, SPRT, CAUS, GEVL, MFST, SAS, SUBJ
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040EntryRelationship
    {
        /// <summary>
        /// sequenceNumber and seperatableInd follow templateId and join the raw head array.
        /// </summary>
        [XmlAnyElement("realmCode", Namespace = Hl7.V3), XmlAnyElement("typeId", Namespace = Hl7.V3), XmlAnyElement("templateId", Namespace = Hl7.V3), XmlAnyElement("sequenceNumber", Namespace = Hl7.V3), XmlAnyElement("seperatableInd", Namespace = Hl7.V3)] public XmlElement[] head;
        [XmlElement("act", typeof(POCD_MT000040Act))]
        [XmlElement("encounter", typeof(POCD_MT000040Encounter))]
        [XmlElement("observation", typeof(POCD_MT000040Observation))]
        [XmlElement("organizer", typeof(POCD_MT000040Organizer))]
        [XmlElement("procedure", typeof(POCD_MT000040Procedure))]
        [XmlElement("substanceAdministration", typeof(POCD_MT000040SubstanceAdministration))]
        [XmlElement("supply", typeof(POCD_MT000040Supply))]
        public object Item;
        [XmlAnyElement] public XmlElement[] Any;
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr;
        /// <summary>
        /// No Specified flag pairs with typeCode, so it is always written. An entryRelationship
        /// read without it goes back out as typeCode="REFR". A value outside the enum makes
        /// Deserialize throw.
        /// </summary>
        [XmlAttribute] public x_ActRelationshipEntryRelationship typeCode;
        /// <summary>
        /// inversionInd and negationInd are written only while their Specified flag is set; a read
        /// sets the flag when the attribute is present.
        /// </summary>
        [XmlAttribute] public bool inversionInd;
        [XmlIgnore] public bool inversionIndSpecified;
        [XmlAttribute] public bool negationInd;
        [XmlIgnore] public bool negationIndSpecified;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Component4
    {
        /// <summary>
        /// Same head as EntryRelationship. These components are the members of an Organizer.
        /// </summary>
        [XmlAnyElement("realmCode", Namespace = Hl7.V3), XmlAnyElement("typeId", Namespace = Hl7.V3), XmlAnyElement("templateId", Namespace = Hl7.V3), XmlAnyElement("sequenceNumber", Namespace = Hl7.V3), XmlAnyElement("seperatableInd", Namespace = Hl7.V3)] public XmlElement[] head;
        [XmlElement("act", typeof(POCD_MT000040Act))]
        [XmlElement("encounter", typeof(POCD_MT000040Encounter))]
        [XmlElement("observation", typeof(POCD_MT000040Observation))]
        [XmlElement("organizer", typeof(POCD_MT000040Organizer))]
        [XmlElement("procedure", typeof(POCD_MT000040Procedure))]
        [XmlElement("substanceAdministration", typeof(POCD_MT000040SubstanceAdministration))]
        [XmlElement("supply", typeof(POCD_MT000040Supply))]
        public object Item;
        [XmlAnyElement] public XmlElement[] Any;
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr;
    }

    /// <summary>
    /// What every clinical statement starts with; each kind declares the rest of its children
    /// itself, in the schema's order for that kind.
    /// </summary>
    [XmlType(Namespace = Hl7.V3)]
    public abstract class POCD_MT000040Statement
    {
        /// <summary>
        /// Only realmCode and typeId stay raw. templateId, id and code are typed and, as base
        /// members, are written before any child a kind declares.
        /// </summary>
        [XmlAnyElement("realmCode", Namespace = Hl7.V3), XmlAnyElement("typeId", Namespace = Hl7.V3)] public XmlElement[] head;
        [XmlElement("templateId")] public II[] templateId;
        [XmlElement("id")] public II[] id;
        public CD code;
        /// <summary>
        /// Holds attributes neither the base nor the kind declares.
        /// </summary>
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr;
        /// <summary>
        /// These string attributes are written only when not null.
        /// </summary>
        [XmlAttribute] public string nullFlavor;
        [XmlAttribute] public string classCode;
        [XmlAttribute] public string moodCode;
        /// <summary>
        /// negationInd is written only while negationIndSpecified is true.
        /// </summary>
        [XmlAttribute] public bool negationInd;
        [XmlIgnore] public bool negationIndSpecified;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Act : POCD_MT000040Statement
    {
        public ED text;
        public CS statusCode;
        public IVL_TS effectiveTime;
        /// <summary>
        /// priorityCode, languageCode, subject and specimen fall between effectiveTime and
        /// performer, and are kept raw together.
        /// </summary>
        [XmlAnyElement("priorityCode", Namespace = Hl7.V3), XmlAnyElement("languageCode", Namespace = Hl7.V3), XmlAnyElement("subject", Namespace = Hl7.V3), XmlAnyElement("specimen", Namespace = Hl7.V3)] public XmlElement[] context;
        [XmlElement("performer")] public POCD_MT000040Performer2[] performer;
        [XmlElement("author")] public POCD_MT000040Author[] author;
        [XmlAnyElement("informant", Namespace = Hl7.V3)] public XmlElement[] informant;
        [XmlElement("participant")] public POCD_MT000040Participant2[] participant;
        /// <summary>
        /// Each entryRelationship holds another typed statement, so statements nest to any depth.
        /// </summary>
        [XmlElement("entryRelationship")] public POCD_MT000040EntryRelationship[] entryRelationship;
        /// <summary>
        /// reference and precondition close the act, kept raw in input order.
        /// </summary>
        [XmlAnyElement("reference", Namespace = Hl7.V3), XmlAnyElement("precondition", Namespace = Hl7.V3)] public XmlElement[] tail;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Encounter : POCD_MT000040Statement
    {
        public ED text;
        public CS statusCode;
        public IVL_TS effectiveTime;
        /// <summary>
        /// This context has no languageCode binding, so a languageCode under an encounter lands in
        /// Any and is written last.
        /// </summary>
        [XmlAnyElement("priorityCode", Namespace = Hl7.V3), XmlAnyElement("subject", Namespace = Hl7.V3), XmlAnyElement("specimen", Namespace = Hl7.V3)] public XmlElement[] context;
        [XmlElement("performer")] public POCD_MT000040Performer2[] performer;
        [XmlElement("author")] public POCD_MT000040Author[] author;
        [XmlAnyElement("informant", Namespace = Hl7.V3)] public XmlElement[] informant;
        [XmlElement("participant")] public POCD_MT000040Participant2[] participant;
        [XmlElement("entryRelationship")] public POCD_MT000040EntryRelationship[] entryRelationship;
        [XmlAnyElement("reference", Namespace = Hl7.V3), XmlAnyElement("precondition", Namespace = Hl7.V3)] public XmlElement[] tail;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Procedure : POCD_MT000040Statement
    {
        public ED text;
        public CS statusCode;
        public IVL_TS effectiveTime;
        /// <summary>
        /// Despite the name, this array also holds languageCode, which follows priorityCode here.
        /// </summary>
        [XmlAnyElement("priorityCode", Namespace = Hl7.V3), XmlAnyElement("languageCode", Namespace = Hl7.V3)] public XmlElement[] priorityCode;
        [XmlElement("methodCode")] public CE[] methodCode;
        /// <summary>
        /// approachSiteCode stays raw between the typed methodCode and targetSiteCode arrays.
        /// </summary>
        [XmlAnyElement("approachSiteCode", Namespace = Hl7.V3)] public XmlElement[] approachSiteCode;
        [XmlElement("targetSiteCode")] public CD[] targetSiteCode;
        [XmlAnyElement("subject", Namespace = Hl7.V3), XmlAnyElement("specimen", Namespace = Hl7.V3)] public XmlElement[] context;
        [XmlElement("performer")] public POCD_MT000040Performer2[] performer;
        [XmlElement("author")] public POCD_MT000040Author[] author;
        [XmlAnyElement("informant", Namespace = Hl7.V3)] public XmlElement[] informant;
        [XmlElement("participant")] public POCD_MT000040Participant2[] participant;
        [XmlElement("entryRelationship")] public POCD_MT000040EntryRelationship[] entryRelationship;
        [XmlAnyElement("reference", Namespace = Hl7.V3), XmlAnyElement("precondition", Namespace = Hl7.V3)] public XmlElement[] tail;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Observation : POCD_MT000040Statement
    {
        /// <summary>
        /// The first member declared here, so it is written right after the base code, ahead of
        /// text.
        /// </summary>
        [XmlAnyElement("derivationExpr", Namespace = Hl7.V3)] public XmlElement[] derivationExpr;
        public ED text;
        public CS statusCode;
        public IVL_TS effectiveTime;
        /// <summary>
        /// priorityCode, repeatNumber and languageCode share this array in input order.
        /// </summary>
        [XmlAnyElement("priorityCode", Namespace = Hl7.V3), XmlAnyElement("repeatNumber", Namespace = Hl7.V3), XmlAnyElement("languageCode", Namespace = Hl7.V3)] public XmlElement[] priorityCode;
        /// <summary>
        /// Several value elements are kept in document order.
        /// </summary>
        [XmlElement("value")] public ANY[] value;
        [XmlElement("interpretationCode")] public CE[] interpretationCode;
        [XmlElement("methodCode")] public CE[] methodCode;
        [XmlElement("targetSiteCode")] public CD[] targetSiteCode;
        [XmlAnyElement("subject", Namespace = Hl7.V3), XmlAnyElement("specimen", Namespace = Hl7.V3)] public XmlElement[] context;
        [XmlElement("performer")] public POCD_MT000040Performer2[] performer;
        [XmlElement("author")] public POCD_MT000040Author[] author;
        [XmlAnyElement("informant", Namespace = Hl7.V3)] public XmlElement[] informant;
        [XmlElement("participant")] public POCD_MT000040Participant2[] participant;
        [XmlElement("entryRelationship")] public POCD_MT000040EntryRelationship[] entryRelationship;
        [XmlAnyElement("reference", Namespace = Hl7.V3), XmlAnyElement("precondition", Namespace = Hl7.V3)] public XmlElement[] tail;
        /// <summary>
        /// Declared after tail, so reference ranges are written after precondition.
        /// </summary>
        [XmlElement("referenceRange")] public POCD_MT000040ReferenceRange[] referenceRange;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040ReferenceRange : POCD_MT000040Headed
    {
        /// <summary>
        /// Wraps one typed observationRange whose code, text, value and interpretationCode are each
        /// single.
        /// </summary>
        public POCD_MT000040ObservationRange observationRange;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040ObservationRange : POCD_MT000040Headed
    {
        public CD code;
        public ED text;
        public ANY value;
        public CE interpretationCode;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Organizer : POCD_MT000040Statement
    {
        public CS statusCode;
        public IVL_TS effectiveTime;
        [XmlAnyElement("subject", Namespace = Hl7.V3), XmlAnyElement("specimen", Namespace = Hl7.V3)] public XmlElement[] context;
        [XmlElement("performer")] public POCD_MT000040Performer2[] performer;
        [XmlElement("author")] public POCD_MT000040Author[] author;
        [XmlAnyElement("informant", Namespace = Hl7.V3)] public XmlElement[] informant;
        [XmlElement("participant")] public POCD_MT000040Participant2[] participant;
        /// <summary>
        /// Unlike the other statement kinds, reference and precondition come before this
        /// organizer's component children.
        /// </summary>
        [XmlAnyElement("reference", Namespace = Hl7.V3), XmlAnyElement("precondition", Namespace = Hl7.V3)] public XmlElement[] tail;
        /// <summary>
        /// Each component holds one typed statement of the organizer.
        /// </summary>
        [XmlElement("component")] public POCD_MT000040Component4[] component;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040SubstanceAdministration : POCD_MT000040Statement
    {
        public ED text;
        public CS statusCode;
        /// <summary>
        /// An array of SXCM_TS rather than a single IVL_TS, so several effectiveTime elements are
        /// kept in order.
        /// </summary>
        [XmlElement("effectiveTime")] public SXCM_TS[] effectiveTime;
        [XmlAnyElement("priorityCode", Namespace = Hl7.V3), XmlAnyElement("repeatNumber", Namespace = Hl7.V3)] public XmlElement[] priorityCode;
        public CE routeCode;
        [XmlAnyElement("approachSiteCode", Namespace = Hl7.V3)] public XmlElement[] approachSiteCode;
        public IVL_PQ doseQuantity;
        public IVL_PQ rateQuantity;
        /// <summary>
        /// maxDoseQuantity stays raw between rateQuantity and administrationUnitCode.
        /// </summary>
        [XmlAnyElement("maxDoseQuantity", Namespace = Hl7.V3)] public XmlElement[] maxDoseQuantity;
        public CE administrationUnitCode;
        /// <summary>
        /// Typed down through manufacturedProduct to the drug or material's code and name.
        /// </summary>
        public POCD_MT000040Consumable consumable;
        [XmlAnyElement("subject", Namespace = Hl7.V3), XmlAnyElement("specimen", Namespace = Hl7.V3)] public XmlElement[] context;
        [XmlElement("performer")] public POCD_MT000040Performer2[] performer;
        [XmlElement("author")] public POCD_MT000040Author[] author;
        [XmlAnyElement("informant", Namespace = Hl7.V3)] public XmlElement[] informant;
        [XmlElement("participant")] public POCD_MT000040Participant2[] participant;
        [XmlElement("entryRelationship")] public POCD_MT000040EntryRelationship[] entryRelationship;
        [XmlAnyElement("reference", Namespace = Hl7.V3), XmlAnyElement("precondition", Namespace = Hl7.V3)] public XmlElement[] tail;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Supply : POCD_MT000040Statement
    {
        public ED text;
        public CS statusCode;
        [XmlElement("effectiveTime")] public SXCM_TS[] effectiveTime;
        /// <summary>
        /// This array also holds repeatNumber and independentInd, which follow priorityCode in a
        /// supply.
        /// </summary>
        [XmlAnyElement("priorityCode", Namespace = Hl7.V3), XmlAnyElement("repeatNumber", Namespace = Hl7.V3), XmlAnyElement("independentInd", Namespace = Hl7.V3)] public XmlElement[] priorityCode;
        public PQ quantity;
        /// <summary>
        /// expectedUseTime and product share the raw context array with subject and specimen.
        /// </summary>
        [XmlAnyElement("expectedUseTime", Namespace = Hl7.V3), XmlAnyElement("product", Namespace = Hl7.V3), XmlAnyElement("subject", Namespace = Hl7.V3), XmlAnyElement("specimen", Namespace = Hl7.V3)] public XmlElement[] context;
        [XmlElement("performer")] public POCD_MT000040Performer2[] performer;
        [XmlElement("author")] public POCD_MT000040Author[] author;
        [XmlAnyElement("informant", Namespace = Hl7.V3)] public XmlElement[] informant;
        [XmlElement("participant")] public POCD_MT000040Participant2[] participant;
        [XmlElement("entryRelationship")] public POCD_MT000040EntryRelationship[] entryRelationship;
        [XmlAnyElement("reference", Namespace = Hl7.V3), XmlAnyElement("precondition", Namespace = Hl7.V3)] public XmlElement[] tail;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Consumable : POCD_MT000040Headed
    {
        public POCD_MT000040ManufacturedProduct manufacturedProduct;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040ManufacturedProduct
    {
        [XmlAnyElement("realmCode", Namespace = Hl7.V3), XmlAnyElement("typeId", Namespace = Hl7.V3)] public XmlElement[] head;
        [XmlElement("templateId")] public II[] templateId;
        /// <summary>
        /// id stays raw between the typed templateId array and the product choice.
        /// </summary>
        [XmlAnyElement("id", Namespace = Hl7.V3)] public XmlElement[] id;
        /// <summary>
        /// manufacturedLabeledDrug becomes a LabeledDrug and manufacturedMaterial becomes a
        /// Material; on write, the runtime type picks the name.
        /// </summary>
        [XmlElement("manufacturedLabeledDrug", typeof(POCD_MT000040LabeledDrug))]
        [XmlElement("manufacturedMaterial", typeof(POCD_MT000040Material))]
        public object Item;
        /// <summary>
        /// Follows the product choice and is typed as an Organization.
        /// </summary>
        public POCD_MT000040Organization manufacturerOrganization;
        [XmlAnyElement] public XmlElement[] Any;
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040LabeledDrug : POCD_MT000040Headed
    {
        public CE code;
        public EN name;
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Hl7.V3)]
    public class POCD_MT000040Material : POCD_MT000040Headed
    {
        public CE code;
        public EN name;
        /// <summary>
        /// lotNumberText exists only on Material; LabeledDrug has code and name alone.
        /// </summary>
        public ST lotNumberText;
        [XmlAnyElement] public XmlElement[] Any;
    }
}
