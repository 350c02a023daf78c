/*
 * Wraps four SOAP operations of the clearinghouse service. Each method passes its arguments in
 * order to Invoke, which sends them as a document-style request and returns the reply's values in
 * an array; the first entry is cast to the method's result type. Every call takes a
 * ServiceAuthentication and a vendor transaction id, and the classes below are the request and
 * reply bodies. Optional value-type fields pair with a ...Specified flag that must be true for the
 * field to be sent.
 */
using System;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

// Client of the dental attachment clearinghouse's transaction web service, in the form of a
// generated web reference, with the operations and types that NordeTo.FastAttach uses. The
// service address comes from the FastAttachServiceUrl app setting.
namespace NordeTo.wsTransactions
{
    /// <summary>
    /// The binding name and namespace must match the service's WSDL. The SOAPAction of each method
    /// is this namespace, a slash and the operation name.
    /// </summary>
    [WebServiceBinding(Name = "FATransactionsSoap", Namespace = FATransactions.Namespace)]
    public class FATransactions : SoapHttpClientProtocol
    {
        public const string Namespace = "http://tempuri.org/FATransactions";

        public FATransactions()
        {
            // Read once per instance; with no setting, the client falls back to a fixed local
            // address.
            Url = ConfigurationManager.AppSettings["FastAttachServiceUrl"] ?? "http://127.0.0.1/FastAttach/FATransactions.asmx";
        }

        /// <summary>
        /// Returns the specialty, relationship and quadrant numbers; Doctor, Payor and Procedure
        /// carry int fields under matching names.
        /// </summary>
        [SoapDocumentMethod(Namespace + "/loadConstants", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public TransactionConstants loadConstants(ServiceAuthentication serviceAuth, string vendorTransId)
        {
            // Invoke matches these values to the request's parameters by position, so the array
            // order must follow the method signature.
            return (TransactionConstants)Invoke("loadConstants", new object[] { serviceAuth, vendorTransId })[0];
        }

        [SoapDocumentMethod(Namespace + "/saveBaseAttachment", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public AttachmentReferenceResult saveBaseAttachment(ServiceAuthentication serviceAuth, Attachment attachment, string vendorTransId)
        {
            return (AttachmentReferenceResult)Invoke("saveBaseAttachment", new object[] { serviceAuth, attachment, vendorTransId })[0];
        }

        [SoapDocumentMethod(Namespace + "/checkAttachmentStatusBySearch", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public AttachmentStatusResponse checkAttachmentStatusBySearch(ServiceAuthentication serviceAuth, StatusSearchParams statusParams, string vendorTransId)
        {
            return (AttachmentStatusResponse)Invoke("checkAttachmentStatusBySearch", new object[] { serviceAuth, statusParams, vendorTransId })[0];
        }

        [SoapDocumentMethod(Namespace + "/getProcedureCodes", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public PayorRequirementResult getProcedureCodes(ServiceAuthentication serviceAuth, string vendorTransId, ProcedureCodeParams pcParams)
        {
            // Unlike the other calls, vendorTransId comes before the parameters object, matching
            // the declared signature.
            return (PayorRequirementResult)Invoke("getProcedureCodes", new object[] { serviceAuth, vendorTransId, pcParams })[0];
        }
    }

    /// <summary>
    /// Sent with every call.
    /// </summary>
    [XmlType(Namespace = FATransactions.Namespace)]
    public class ServiceAuthentication
    {
        public string vendorFacilityID;
        public string providerFacilityID;
        public string serialNumber;
        public string vendorVersion;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class SpecialtyCode
    {
        public int specialtyCodeId;
        public string specialtyCodeName;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class RelationshipConstants
    {
        public int self;
        public int spouse;
        public int child;
        public int unknown;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class QuadrantTypeConstants
    {
        public int fullMouth;
        public int upperArch;
        public int upperRight;
        public int upperLeft;
        public int lowerArch;
        public int lowerRight;
        public int lowerLeft;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class TransactionConstants
    {
        public SpecialtyCode[] specialtyCodes;
        public RelationshipConstants relationship;
        public QuadrantTypeConstants quadrantType;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class Facility
    {
        public string facilityID;
        public string practiceName;
        public string practiceAddress1;
        public string practiceAddress2;
        public string practiceCity;
        public string practiceStateAbbrv;
        public string practiceZip;
        public string practicePhone;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class Doctor
    {
        public string firstName;
        public string lastName;
        public string licenseNumber;
        public string npid;
        public string taxId;
        /// <summary>
        /// Written only when specialtyCodeIdSpecified is true; a null value then goes out as an
        /// element marked xsi:nil, and with the flag false there is no element at all.
        /// </summary>
        [XmlElement(IsNullable = true)] public int? specialtyCodeId;
        [XmlIgnore] public bool specialtyCodeIdSpecified;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class Patient
    {
        public string firstName;
        public string lastName;
        /// <summary>
        /// A DateTime is never null, so dateOfBirthSpecified decides whether it is sent: a date set
        /// with the flag left false sends no dateOfBirth.
        /// </summary>
        public DateTime dateOfBirth;
        [XmlIgnore] public bool dateOfBirthSpecified;
        public string medicalRecordNumber;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class Payor
    {
        public string insuredsFirstName;
        public string insuredsLastName;
        public string insuredsID;
        /// <summary>
        /// Same nullable pattern as Doctor.specialtyCodeId.
        /// </summary>
        [XmlElement(IsNullable = true)] public int? relationship;
        [XmlIgnore] public bool relationshipSpecified;
        /// <summary>
        /// Sent only when masterIDSpecified is true; PayorRequirement replies carry a masterID of
        /// the same type.
        /// </summary>
        public long masterID;
        [XmlIgnore] public bool masterIDSpecified;
        public string groupNumber;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class Tooth
    {
        public string toothNumber;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class Procedure
    {
        public int procedureID;
        [XmlIgnore] public bool procedureIDSpecified;
        public string cdtCode;
        public DateTime procedureDate;
        [XmlIgnore] public bool procedureDateSpecified;
        /// <summary>
        /// Same nullable pattern; its flag must be set for the element to be written.
        /// </summary>
        [XmlElement(IsNullable = true)] public int? quadrantTypeId;
        [XmlIgnore] public bool quadrantTypeIdSpecified;
        /// <summary>
        /// Written as one teeth element holding one Tooth element per entry; a null array writes
        /// nothing.
        /// </summary>
        public Tooth[] teeth;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class Attachment
    {
        /// <summary>
        /// StatusSearchParams and StatusResponse carry fields of this name, so a status reply can
        /// be matched to the attachment sent.
        /// </summary>
        public string dmsInternalRefNum;
        /// <summary>
        /// A bool defaults to false, and it is sent only when predeterminationFlagSpecified is
        /// true.
        /// </summary>
        public bool predeterminationFlag;
        [XmlIgnore] public bool predeterminationFlagSpecified;
        public DateTime dosFrom;
        [XmlIgnore] public bool dosFromSpecified;
        public DateTime dosThru;
        [XmlIgnore] public bool dosThruSpecified;
        public string message;
        public string narrative;
        public string visitNumber;
        public string payorRefNum;
        public Facility facility;
        public Doctor doctor;
        public Patient patient;
        public Payor primaryPayor;
        public Procedure[] procedures;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class AttachmentReferenceResult
    {
        public int resultCode;
        public string message;
        public long attachmentID;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class StatusSearchParams
    {
        /// <summary>
        /// Several reference numbers can be searched at once; each is written as a string child
        /// inside one dmsInternalRefNum element.
        /// </summary>
        public string[] dmsInternalRefNum;
        public string facilityId;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class StatusResponse
    {
        public string dmsInternalRefNum;
        public int statusType;
        public string pwk;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class AttachmentStatusResponse
    {
        public int resultCode;
        public string message;
        public StatusResponse[] statusResponses;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class ProcedureCodeParams
    {
        /// <summary>
        /// Sent only when vendorPayorTypeSpecified is true; otherwise the request carries an empty
        /// parameters element.
        /// </summary>
        public long vendorPayorType;
        [XmlIgnore] public bool vendorPayorTypeSpecified;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class PayorRequirement
    {
        public long masterID;
        public bool acceptsElectronicAttach;
        /// <summary>
        /// Each payor's procedure codes arrive as string children under one procedureCodes element.
        /// </summary>
        public string[] procedureCodes;
    }

    [XmlType(Namespace = FATransactions.Namespace)]
    public class PayorRequirementResult
    {
        public int resultCode;
        public string message;
        public PayorRequirement[] payorRequirements;
    }
}
