/*
 * Maps the CDA data types onto classes that XmlSerializer binds by attribute. Each base class
 * names its direct subclasses with XmlInclude, so an xsi:type on an element is resolved down that
 * chain to a concrete class, whose fields then take the attributes and children. Where one element
 * may hold several child names (intervals, names, addresses), the children sit in one array in
 * document order. When two of those names share a class, a parallel enum array tells them apart.
 */
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

// HL7 CDA R2 data types (namespace urn:hl7-org:v3) for XmlSerializer, with the members that
// part 003's C-CDA import reads. The other children the schema allows a type are kept as raw XML
// in their schema place, and undeclared attributes in AnyAttr, so that a value read and written
// again is unchanged; every xsi:type a C-CDA value may carry is declared so that reading does not
// fail. An optional attribute with a ...Specified flag is written only when it was read or set.
namespace NordeTo.CCDA
{
    /// <summary>
    /// The serializer finds a derived class only through an unbroken XmlInclude chain from the
    /// declared type: xsi:type="CS" on a field declared ANY resolves through ANY, CD, CE and CV.
    /// Removing any one link makes that xsi:type fail to read.
    /// </summary>
    [XmlInclude(typeof(BIN)), XmlInclude(typeof(CD)), XmlInclude(typeof(II)), XmlInclude(typeof(URL))]
    [XmlInclude(typeof(QTY)), XmlInclude(typeof(BL)), XmlInclude(typeof(EN)), XmlInclude(typeof(AD))]
    [XmlInclude(typeof(RTO_PQ_PQ)), XmlInclude(typeof(IVL_INT))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public abstract class ANY
    {
        /// <summary>
        /// Backing field, so the filter in the setter runs on each assignment, including the one
        /// the serializer makes when reading.
        /// </summary>
        private XmlAttribute[] anyAttr;

        /// <summary>Undeclared attributes; xsi:type is left out, as the serializer writes it from the value's class.</summary>
        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr
        {
            get { return anyAttr; }
            // Only an attribute whose local name is type and whose namespace is the XML Schema
            // instance namespace is dropped; a plain type attribute in no namespace is kept. A
            // null array stays null, and an array holding only xsi:type becomes empty.
            set { anyAttr = value?.Where(a => a.LocalName != "type" || a.NamespaceURI != XmlSchema.InstanceNamespace).ToArray(); }
        }

        /// <summary>
        /// A reference type with no flag: null writes no attribute.
        /// </summary>
        [XmlAttribute] public string nullFlavor;
    }

    [XmlInclude(typeof(ED))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public abstract class BIN : ANY
    {
        [XmlAttribute] public string representation;
    }

    [XmlInclude(typeof(ST))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class ED : BIN
    {
        public TEL reference;
        /// <summary>
        /// Kept as raw elements so a thumbnail survives reading and writing without a class of its
        /// own.
        /// </summary>
        [XmlAnyElement("thumbnail", Namespace = Hl7.V3)] public XmlElement[] thumbnail;
        [XmlAttribute] public string mediaType;
        [XmlAttribute] public string language;
        /// <summary>
        /// An array because XmlText collects each text node separately; text split around a child
        /// such as reference gives more than one entry.
        /// </summary>
        [XmlText] public string[] Text;
    }

    [XmlInclude(typeof(ADXP)), XmlInclude(typeof(ENXP)), XmlInclude(typeof(SC))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class ST : ED { }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class SC : ST
    {
        [XmlAttribute] public string code;
        [XmlAttribute] public string codeSystem;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class BL : ANY
    {
        /// <summary>
        /// The flag works both ways: when reading it is set only if the attribute was present, and
        /// when writing value goes out only while the flag is true. So value false with the flag
        /// false means no attribute, not false.
        /// </summary>
        [XmlAttribute] public bool value;
        [XmlIgnore] public bool valueSpecified;
    }

    [XmlInclude(typeof(TEL))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public abstract class URL : ANY
    {
        [XmlAttribute] public string value;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class TEL : URL
    {
        [XmlAnyElement("useablePeriod", Namespace = Hl7.V3)] public XmlElement[] useablePeriod;
        [XmlAttribute] public string use;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class II : ANY
    {
        [XmlAttribute] public string root;
        [XmlAttribute] public string extension;
        [XmlAttribute] public string assigningAuthorityName;
    }

    [XmlInclude(typeof(CE))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class CD : ANY
    {
        public ED originalText;
        [XmlAnyElement("qualifier", Namespace = Hl7.V3)] public XmlElement[] qualifier;
        /// <summary>
        /// Typed as CD, so nested translations are read into objects and may carry translations of
        /// their own, unlike PQ's translations, which are kept as raw XML.
        /// </summary>
        [XmlElement("translation")] public CD[] translation;
        [XmlAttribute] public string code;
        [XmlAttribute] public string codeSystem;
        [XmlAttribute] public string codeSystemName;
        [XmlAttribute] public string codeSystemVersion;
        [XmlAttribute] public string displayName;
    }

    [XmlInclude(typeof(CV))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class CE : CD { }

    [XmlInclude(typeof(CS)), XmlInclude(typeof(CO))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class CV : CE { }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class CS : CV { }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class CO : CV { }

    [XmlInclude(typeof(TS)), XmlInclude(typeof(PQ)), XmlInclude(typeof(INT)), XmlInclude(typeof(REAL)), XmlInclude(typeof(MO))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public abstract class QTY : ANY { }

    [XmlInclude(typeof(SXCM_TS)), XmlInclude(typeof(IVXB_TS))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class TS : QTY
    {
        [XmlAttribute] public string value;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class IVXB_TS : TS
    {
        /// <summary>
        /// Starts true, so a bound read without the attribute stays inclusive. Writing depends on
        /// inclusiveSpecified: for example, inclusive false with the flag false writes nothing and
        /// reads back as true.
        /// </summary>
        [XmlAttribute] public bool inclusive = true;
        [XmlIgnore] public bool inclusiveSpecified;
    }

    [XmlInclude(typeof(IVL_TS)), XmlInclude(typeof(PIVL_TS)), XmlInclude(typeof(EIVL_TS))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class SXCM_TS : TS
    {
        /// <summary>
        /// Escaped because operator is a C# keyword; the attribute name is given so the XML name
        /// stays operator.
        /// </summary>
        [XmlAttribute("operator")] public string @operator;
    }

    /// <summary>
    /// Kept out of the schema: it only names the choice elements of the interval arrays, and IVL_TS
    /// and IVL_PQ share it.
    /// </summary>
    [XmlType(IncludeInSchema = false, Namespace = "urn:hl7-org:v3")]
    public enum ItemsChoiceType2
    {
        low,
        center,
        width,
        high
    }

    /// <summary>An interval of time: low, high, center or width, in document order.</summary>
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class IVL_TS : SXCM_TS
    {
        /// <summary>
        /// low and high map to the same class, so the class alone cannot tell which element an item
        /// came from; the serializer fills ItemsElementName in step with Items. Code that builds an
        /// interval must keep both arrays the same length and aligned. For example, Items {a, b}
        /// with ItemsElementName {low, high} writes a as low, then b as high.
        /// </summary>
        [XmlElement("low", typeof(IVXB_TS))]
        [XmlElement("center", typeof(TS))]
        [XmlElement("width", typeof(PQ))]
        [XmlElement("high", typeof(IVXB_TS))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public QTY[] Items;

        /// <summary>
        /// XmlIgnore keeps the array out of the XML; it is filled and read only through the choice
        /// identifier above.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType2[] ItemsElementName;
    }

    /// <summary>A periodic time, such as a dose frequency.</summary>
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class PIVL_TS : SXCM_TS
    {
        public IVL_TS phase;
        public PQ period;
        /// <summary>
        /// An XML attribute whose own name ends in Specified, so its presence flag carries the
        /// suffix twice.
        /// </summary>
        [XmlAttribute] public bool institutionSpecified;
        [XmlIgnore] public bool institutionSpecifiedSpecified;
    }

    /// <summary>A time tied to an event, such as before meals.</summary>
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class EIVL_TS : SXCM_TS
    {
        /// <summary>
        /// Escaped keyword, as with operator.
        /// </summary>
        [XmlElement("event")] public CE @event;
        /// <summary>
        /// Read as IVL_PQ, whose Items follow the same choice rules as IVL_TS.
        /// </summary>
        public IVL_PQ offset;
    }

    [XmlInclude(typeof(IVL_PQ)), XmlInclude(typeof(IVXB_PQ))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class PQ : QTY
    {
        /// <summary>
        /// Raw XML here, unlike CD.translation.
        /// </summary>
        [XmlAnyElement("translation", Namespace = Hl7.V3)] public XmlElement[] translation;
        [XmlAttribute] public string value;
        /// <summary>"1", the schema's default, when the document gives no unit.</summary>
        [XmlAttribute, DefaultValue("1")] public string unit = "1";
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class IVXB_PQ : PQ
    {
        [XmlAttribute] public bool inclusive = true;
        [XmlIgnore] public bool inclusiveSpecified;
    }

    /// <summary>An interval of quantities: low, high, center or width, in document order.</summary>
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class IVL_PQ : PQ
    {
        /// <summary>
        /// Same choice pattern as IVL_TS, with two shared classes: low and high are both IVXB_PQ,
        /// and center and width are both PQ. IVL_PQ also inherits value and unit from PQ.
        /// </summary>
        [XmlElement("low", typeof(IVXB_PQ))]
        [XmlElement("center", typeof(PQ))]
        [XmlElement("width", typeof(PQ))]
        [XmlElement("high", typeof(IVXB_PQ))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public PQ[] Items;

        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType2[] ItemsElementName;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class INT : QTY
    {
        [XmlAttribute] public string value;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class REAL : QTY
    {
        [XmlAttribute] public string value;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class MO : QTY
    {
        [XmlAttribute] public string value;
        [XmlAttribute] public string currency;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class IVL_INT : ANY
    {
        /// <summary>
        /// Fixed fields instead of a choice array, so on writing the order is always low, then
        /// high, as declared.
        /// </summary>
        public INT low;
        public INT high;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class RTO_PQ_PQ : ANY
    {
        /// <summary>
        /// Both parts are PQ, so each carries its own unit, which defaults to 1.
        /// </summary>
        public PQ numerator;
        public PQ denominator;
    }

    // Name and address parts.
    [XmlInclude(typeof(engiven)), XmlInclude(typeof(enfamily)), XmlInclude(typeof(enprefix)), XmlInclude(typeof(ensuffix)), XmlInclude(typeof(endelimiter))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class ENXP : ST
    {
        [XmlAttribute] public string qualifier;
    }

    /// <summary>
    /// The schema's type names contain a dot, which no C# name can, so TypeName supplies the name
    /// an xsi:type must match.
    /// </summary>
    [XmlType(TypeName = "en.given", Namespace = "urn:hl7-org:v3")] public class engiven : ENXP { }
    [XmlType(TypeName = "en.family", Namespace = "urn:hl7-org:v3")] public class enfamily : ENXP { }
    [XmlType(TypeName = "en.prefix", Namespace = "urn:hl7-org:v3")] public class enprefix : ENXP { }
    [XmlType(TypeName = "en.suffix", Namespace = "urn:hl7-org:v3")] public class ensuffix : ENXP { }
    [XmlType(TypeName = "en.delimiter", Namespace = "urn:hl7-org:v3")] public class endelimiter : ENXP { }

    /// <summary>A name: its parts in Items and any loose text in Text.</summary>
    [XmlInclude(typeof(PN)), XmlInclude(typeof(ON))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class EN : ANY
    {
        /// <summary>
        /// Each element name has its own class, so unlike the intervals no choice identifier is
        /// needed: the class of Items[i] tells which element it came from. Parts go here in
        /// document order and plain text goes to Text, so a name given as bare text leaves Items
        /// null.
        /// </summary>
        [XmlElement("given", typeof(engiven))]
        [XmlElement("family", typeof(enfamily))]
        [XmlElement("prefix", typeof(enprefix))]
        [XmlElement("suffix", typeof(ensuffix))]
        [XmlElement("delimiter", typeof(endelimiter))]
        public ENXP[] Items;

        [XmlText] public string[] Text;
        /// <summary>
        /// Kept as raw XML, like the other children this code does not read.
        /// </summary>
        [XmlAnyElement("validTime", Namespace = Hl7.V3)] public XmlElement[] validTime;
        [XmlAttribute] public string use;
    }

    [XmlType(Namespace = "urn:hl7-org:v3")] public class PN : EN { }
    [XmlType(Namespace = "urn:hl7-org:v3")] public class ON : EN { }

    [XmlInclude(typeof(adxpstreetAddressLine)), XmlInclude(typeof(adxpcity)), XmlInclude(typeof(adxpstate)), XmlInclude(typeof(adxppostalCode)), XmlInclude(typeof(adxpcountry)), XmlInclude(typeof(adxpcounty))]
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class ADXP : ST
    {
        [XmlAttribute] public string partType;
    }

    /// <summary>
    /// Dotted schema names, as with the name parts.
    /// </summary>
    [XmlType(TypeName = "adxp.streetAddressLine", Namespace = "urn:hl7-org:v3")] public class adxpstreetAddressLine : ADXP { }
    [XmlType(TypeName = "adxp.city", Namespace = "urn:hl7-org:v3")] public class adxpcity : ADXP { }
    [XmlType(TypeName = "adxp.state", Namespace = "urn:hl7-org:v3")] public class adxpstate : ADXP { }
    [XmlType(TypeName = "adxp.postalCode", Namespace = "urn:hl7-org:v3")] public class adxppostalCode : ADXP { }
    [XmlType(TypeName = "adxp.country", Namespace = "urn:hl7-org:v3")] public class adxpcountry : ADXP { }
    [XmlType(TypeName = "adxp.county", Namespace = "urn:hl7-org:v3")] public class adxpcounty : ADXP { }

    /// <summary>An address: its parts in Items and any loose text in Text.</summary>
    [XmlType(Namespace = "urn:hl7-org:v3")]
    public class AD : ANY
    {
        /// <summary>
        /// Read like EN.Items: one class per element name, in document order.
        /// </summary>
        [XmlElement("streetAddressLine", typeof(adxpstreetAddressLine))]
        [XmlElement("city", typeof(adxpcity))]
        [XmlElement("state", typeof(adxpstate))]
        [XmlElement("postalCode", typeof(adxppostalCode))]
        [XmlElement("country", typeof(adxpcountry))]
        [XmlElement("county", typeof(adxpcounty))]
        public ADXP[] Items;

        [XmlText] public string[] Text;
        /// <summary>
        /// The named XmlAnyElement takes the useablePeriod elements ahead of the unnamed Any below,
        /// which then gets only the address parts left over.
        /// </summary>
        [XmlAnyElement("useablePeriod", Namespace = Hl7.V3)] public XmlElement[] useablePeriod;
        /// <summary>Address parts not declared above (house number, unit, post box...).</summary>
        [XmlAnyElement] public XmlElement[] Any;
        [XmlAttribute] public string use;
    }
}
