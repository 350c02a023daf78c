// Stand-in for the dental attachment clearinghouse's transaction web service, the server that
// part 003's NordeTo.wsTransactions.FATransactions proxy calls. The clearinghouse is not rebuilt:
// this small replacement serves its reference tables and payor rules from App_Data/constants.xml
// of its web root, keeps the attachments it is sent in memory, and answers status searches from
// them (an attachment it holds is reported received, with its reference number as the PWK).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using NordeTo.wsTransactions;

namespace FATransactions
{
    /// <summary>The stand-in's data: the constants and the payors' attachment rules.</summary>
    public class ServiceData
    {
        public TransactionConstants constants;
        public PayorRequirement[] payorRequirements;
    }

    [WebService(Namespace = NordeTo.wsTransactions.FATransactions.Namespace)]
    [WebServiceBinding(Name = "FATransactionsSoap")]
    public class FATransactionsService : WebService
    {
        private const string Ns = NordeTo.wsTransactions.FATransactions.Namespace;
        private const int Received = 1;
        private static readonly Dictionary<string, Attachment> attachments = new Dictionary<string, Attachment>();
        private static readonly Dictionary<string, long> attachmentIds = new Dictionary<string, long>();
        private static ServiceData data;

        private static ServiceData Data
        {
            get
            {
                if (data == null)
                {
                    string file = Path.Combine(System.Web.HttpRuntime.AppDomainAppPath, "App_Data", "constants.xml");
                    using (StreamReader reader = new StreamReader(file))
                        data = (ServiceData)new XmlSerializer(typeof(ServiceData)).Deserialize(reader);
                }
                return data;
            }
        }

        /// <summary>A caller is known when it names its vendor and provider facilities.</summary>
        private static string CheckAuth(ServiceAuthentication auth)
        {
            if (auth == null || string.IsNullOrEmpty(auth.vendorFacilityID) || string.IsNullOrEmpty(auth.providerFacilityID))
                return "The vendor and provider facility IDs are required.";
            return null;
        }

        [WebMethod, SoapDocumentMethod(Ns + "/loadConstants", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public TransactionConstants loadConstants(ServiceAuthentication serviceAuth, string vendorTransId)
        {
            if (CheckAuth(serviceAuth) != null)
                throw new SoapException(CheckAuth(serviceAuth), SoapException.ClientFaultCode);
            return Data.constants;
        }

        [WebMethod, SoapDocumentMethod(Ns + "/saveBaseAttachment", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public AttachmentReferenceResult saveBaseAttachment(ServiceAuthentication serviceAuth, Attachment attachment, string vendorTransId)
        {
            string error = CheckAuth(serviceAuth);
            if (error == null && (attachment == null || string.IsNullOrEmpty(attachment.dmsInternalRefNum)))
                error = "The attachment needs a reference number.";
            if (error == null && (attachment.patient == null || string.IsNullOrEmpty(attachment.patient.lastName)))
                error = "The attachment needs a patient.";
            if (error != null)
                return new AttachmentReferenceResult { resultCode = 1, message = error };
            lock (attachments)
            {
                if (!attachmentIds.TryGetValue(attachment.dmsInternalRefNum, out long id))
                    attachmentIds[attachment.dmsInternalRefNum] = id = attachmentIds.Count + 1;
                attachments[attachment.dmsInternalRefNum] = attachment;
                return new AttachmentReferenceResult { resultCode = 0, message = "Attachment saved.", attachmentID = id };
            }
        }

        [WebMethod, SoapDocumentMethod(Ns + "/checkAttachmentStatusBySearch", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public AttachmentStatusResponse checkAttachmentStatusBySearch(ServiceAuthentication serviceAuth, StatusSearchParams statusParams, string vendorTransId)
        {
            string error = CheckAuth(serviceAuth);
            if (error != null)
                return new AttachmentStatusResponse { resultCode = 1, message = error, statusResponses = new StatusResponse[0] };
            lock (attachments)
            {
                StatusResponse[] found = (statusParams?.dmsInternalRefNum ?? new string[0])
                    .Where(r => r != null && attachments.ContainsKey(r)
                                && (string.IsNullOrEmpty(statusParams.facilityId) || attachments[r].facility?.facilityID == statusParams.facilityId))
                    .Select(r => new StatusResponse { dmsInternalRefNum = r, statusType = Received, pwk = "FA" + attachmentIds[r].ToString("D8") })
                    .ToArray();
                return new AttachmentStatusResponse
                {
                    resultCode = found.Length > 0 ? 0 : 2,
                    message = found.Length > 0 ? "" : "No attachment matches the search.",
                    statusResponses = found
                };
            }
        }

        /// <summary>The payors' attachment rules; a vendor payor type above 0 keeps the payors with that master ID.</summary>
        [WebMethod, SoapDocumentMethod(Ns + "/getProcedureCodes", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public PayorRequirementResult getProcedureCodes(ServiceAuthentication serviceAuth, string vendorTransId, ProcedureCodeParams pcParams)
        {
            string error = CheckAuth(serviceAuth);
            if (error != null)
                return new PayorRequirementResult { resultCode = 1, message = error };
            IEnumerable<PayorRequirement> rules = Data.payorRequirements ?? new PayorRequirement[0];
            if (pcParams != null && pcParams.vendorPayorTypeSpecified && pcParams.vendorPayorType > 0)
                rules = rules.Where(r => r.masterID == pcParams.vendorPayorType);
            return new PayorRequirementResult { resultCode = 0, message = "", payorRequirements = rules.ToArray() };
        }
    }
}
