using System;
using System.Collections.Generic;
using System.Linq;
using NordeTo.wsTransactions;
using System.Collections;
using Library;

namespace NordeTo
{
    /// <summary>
    /// Wraps one clearinghouse attachment session. Call Init first; every Set/Add method
    /// dereferences the objects Init creates and throws NullReferenceException without it.
    /// </summary>
    public class FastAttach
    {
        /// <summary>
        /// Web service proxy that Init creates; each network call here goes through it.
        /// </summary>
        FATransactions transactions;
        ServiceAuthentication serviceAuth;
        TransactionConstants constants;
        Facility facility;
        Doctor doctor;
        Patient patient;
        Payor primaryPayor;
        List<Procedure> procedures;
        string resultMessage;
        /// <summary>
        /// Holds the reply from the last SaveBaseAttachment call.
        /// </summary>
        AttachmentReferenceResult result;
        /// <summary>
        /// Holds the reply from the last CheckAttachmentStatus call and is read by
        /// GetAttachmentStatus and GetNEANumber.
        /// </summary>
        AttachmentStatusResponse statusResponse;
        /// <summary>
        /// The first status entry of statusResponse; null until a search has found an attachment.
        /// </summary>
        StatusResponse FirstStatus
        {
            get { return statusResponse != null && statusResponse.statusResponses != null && statusResponse.statusResponses.Length > 0 ? statusResponse.statusResponses[0] : null; }
        }
        /// <summary>
        /// Filled by GetProcRequireAttachment and read by GetProcReqAttachCount.
        /// </summary>
        public PayorRequirementResult requirementResults;

        /// <summary>
        /// Rebuilt by each GetProcReqAttachCount call; GetProcReqAttach indexes into it.
        /// </summary>
        public ArrayList ProcedureList = new ArrayList();

        /// <summary>
        /// Initialize Fast Attach object
        /// </summary>
        /// <param name="vendorFacilityID">Fast Attach vendor facility ID</param>
        /// <param name="providerFacilityID">provider FacilityID</param>
        /// <param name="serialNumber">serial number</param>
        /// <param name="vendorVersion">client vendor version</param>
        /// <returns>true if initialized properly</returns>
        public bool Init(String vendorFacilityID, String providerFacilityID, String serialNumber, String vendorVersion)
        {
            // Returns false when the constants cannot be loaded or any step throws, with the
            // exception text kept for GetResultMessage.
            bool bResult = true;
            // An empty vendor transaction id is passed when loading constants.
            string vendorTransId = "";
            resultMessage = "";
            try
            {
                /* Use TLS 1.2 */
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                // The protocol has to be set before this proxy makes its first request, because
                // loadConstants is called at the end of Init.
                transactions = new FATransactions();

                serviceAuth = new ServiceAuthentication();
                serviceAuth.vendorFacilityID = vendorFacilityID;
                serviceAuth.providerFacilityID = providerFacilityID;
                serviceAuth.serialNumber = serialNumber;
                serviceAuth.vendorVersion = vendorVersion;

                // Only the facility ID is sent, and every other practice field is blank, so the
                // field values are never null.
                facility = new Facility();
                facility.facilityID = providerFacilityID;
                facility.practiceAddress1 = "";
                facility.practiceAddress2 = "";
                facility.practiceCity = "";
                facility.practiceName = "";
                facility.practicePhone = "";
                facility.practiceStateAbbrv = "";
                facility.practiceZip = "";

                doctor = new Doctor();
                patient = new Patient();
                primaryPayor = new Payor();

                // Needs serviceAuth to be filled in first, because the constants request sends
                // those credentials.
                constants = LoadConstants(vendorTransId);
                if (constants == null)
                    bResult = false;
            }
            catch (Exception ex)
            {
                bResult = false;
                resultMessage = ex.Message;
            }

            return bResult;
        }

        /// <summary>
        /// Never returns null; it returns "" when nothing has been recorded.
        /// </summary>
        public String GetResultMessage()
        {
            String strResult = "";

            if (resultMessage != null)
            {
                strResult = resultMessage;
            }

            return strResult;
        }

        /// <summary>
        /// Initialize provider facility
        /// </summary>
        /// <param name="providerFacilityID">provider FacilityID</param>
        /// <returns>true</returns>
        public bool SetFacility(String providerFacilityID)
        {
            bool bResult = true;

            // The authentication header and the facility are kept in step, so later calls send the
            // same facility ID in both places.
            serviceAuth.providerFacilityID = providerFacilityID;
            facility.facilityID = providerFacilityID;

            return bResult;
        }
        /// <summary>
        /// Initialize the doctor for the Fast Attach transaction
        /// </summary>
        /// <param name="firstName">first name of the doctor</param>
        /// <param name="lastName">last name of the doctor</param>
        /// <param name="licenseNumber">license number of the doctor</param>
        /// <param name="npid">NPI of the doctor</param>
        /// <param name="taxId">tax ID of the doctor</param>
        /// <param name="specialty">specialty code that corresponds to an entry in the TransactionConstants.specialtyCodes[] array</param>
        /// <returns>true if initialized properly</returns>
        public bool SetDoctor(String firstName, String lastName, String licenseNumber, String npid, String taxId, String specialty)
        {
            // Picks a specialty code ID in this order: an exact name match, then a match on the
            // first three characters, then "301 GENERAL DENTIST", then "UNKNOWN", and finally the
            // literal 99. Throws and returns false if specialty is null.
            bool bResult = true;
            resultMessage = "";
            try
            {
                doctor.firstName = firstName;
                doctor.lastName = lastName;
                doctor.licenseNumber = licenseNumber;
                doctor.npid = npid;
                doctor.taxId = taxId;

                // Since fast attach constants do not change, we will not query
                // against vendor services for the specialtycodes each time.
                int? nMatchingCode = null;
                int? n301Find = null;
                int? nUnknownCode = null;
                // One pass over the list records the first hit for each of the three searches.
                foreach (SpecialtyCode code in constants.specialtyCodes)
                {
                    if (code == null)
                        continue;
                    if (nMatchingCode == null)
                    {
                        // The prefix test on the first three characters lets "301" match "301
                        // GENERAL DENTIST". A code name shorter than three characters makes
                        // Substring throw, and the method then returns false.
                        if (string.Equals(specialty, code.specialtyCodeName, StringComparison.OrdinalIgnoreCase))
                            nMatchingCode = code.specialtyCodeId;
                        else if ((specialty.Length > 2) && (string.Equals(specialty.Substring(0, 3), code.specialtyCodeName.Substring(0, 3), StringComparison.OrdinalIgnoreCase)))
                            nMatchingCode = code.specialtyCodeId;
                    }
                    if (n301Find == null)
                    {
                        if (string.Equals("301 GENERAL DENTIST", code.specialtyCodeName, StringComparison.OrdinalIgnoreCase))
                            n301Find = code.specialtyCodeId;
                    }
                    if (nUnknownCode == null)
                    {
                        if (string.Equals("UNKNOWN", code.specialtyCodeName, StringComparison.OrdinalIgnoreCase))
                            nUnknownCode = code.specialtyCodeId;
                    }
                }
                // First priority is to match the specialty 
                if (nMatchingCode != null)
                    doctor.specialtyCodeId = nMatchingCode;
                // Second priority is to match to find 301, if we couldnt match specialty
                else if (n301Find != null)
                    doctor.specialtyCodeId = n301Find;
                // Third priority is to force the specialty code id to the unknown code
                else if (nUnknownCode != null)
                    doctor.specialtyCodeId = nUnknownCode;
                else
                    doctor.specialtyCodeId = 99;

                // Without the Specified flag the SOAP serializer leaves the value out.
                doctor.specialtyCodeIdSpecified = true;
            }
            catch (Exception ex)
            {
                bResult = false;
                resultMessage = ex.Message;
            }

            return bResult;
        }

        /// <summary>
        /// Initialize patient for the Fast Attach transaction
        /// </summary>
        /// <param name="firstName">first name of the patient</param>
        /// <param name="lastName">last name of the patient</param>
        /// <param name="dateOfBirth">date of birth of the patient</param>
        /// <returns>true if initialized properly</returns>
        public bool SetPatient(String firstName, String lastName, String dateOfBirth)
        {
            bool bResult = true;
            resultMessage = "";
            try
            {
                patient.firstName = firstName;
                patient.lastName = lastName;
                // Convert.ToDateTime follows the current culture. An unparseable date throws and
                // gives false; a null string gives DateTime.MinValue.
                patient.dateOfBirth = Convert.ToDateTime(dateOfBirth);
                patient.dateOfBirthSpecified = true;
                patient.medicalRecordNumber = "";
            }
            catch (Exception ex)
            {
                bResult = false;
                resultMessage = ex.Message;
            }

            return bResult;
        }

        /// <summary>
        /// Initialize primary payor for the Fast Attach transaction
        /// </summary>
        /// <param name="insuredsFirstName">first name of the insured of the primary payor</param>
        /// <param name="insuredsLastName">last name of the insured of the primary payor</param>
        /// <param name="insuredsID">ID of the insured of the primary payor</param>
        /// <param name="relationship">relationship of the patient to the insured. 0 = Self, 1 or 2 = Spouse, 3 = Child, others = Unknown</param>
        /// <param name="masterID">master ID of the primary payor from wsTransactions.PayorRequirement.masterID</param>
        /// <returns>true if initialized properly</returns>
        public bool SetPayor(String insuredsFirstName, String insuredsLastName, String insuredsID, int relationship, String masterID)
        {
            bool bResult = true;
            resultMessage = "";
            try
            {
                primaryPayor.insuredsFirstName = insuredsFirstName;
                primaryPayor.insuredsLastName = insuredsLastName;
                primaryPayor.insuredsID = insuredsID;
                // When the service supplied no relationship constants, the relationship is left
                // out of the request entirely.
                if (constants.relationship != null)
                {
                    if (relationship == 0)
                        primaryPayor.relationship = constants.relationship.self;
                    else if ((relationship == 1) || (relationship == 2))
                        primaryPayor.relationship = constants.relationship.spouse;                  // Handle both 1 and 2 as spouse relshp
                    else if (relationship == 3)
                        primaryPayor.relationship = constants.relationship.child;
                    else
                        primaryPayor.relationship = constants.relationship.unknown;                 // Handle all others as unknown
                    primaryPayor.relationshipSpecified = true;
                } // End validation if
                else
                {
                    primaryPayor.relationship = null;
                    primaryPayor.relationshipSpecified = false;
                }
                // masterID has to be numeric. A non-numeric value throws and the method returns
                // false. Any relationship already set on primaryPayor stays in place.
                primaryPayor.masterID = Convert.ToInt64(masterID);
                primaryPayor.masterIDSpecified = true;
                primaryPayor.groupNumber = "";
            }
            catch (Exception ex)
            {
                bResult = false;
                resultMessage = ex.Message;
            }

            return bResult;
        }

        /// <summary>
        /// Adds a procedure for the Fast Attach transaction with attachment
        /// </summary>
        /// <param name="procedure">CDT code of the procedure</param>
        /// <param name="site">quadrant of the procedure. .0 = Tooth, LL = Lower Left, LR = Lower Right, UL = Upper Left, UR = Upper Right, LA = Lower Arch, UA = Upper Arch, FM = Full Mouth</param>
        /// <param name="dateOfProcedure">date of the procedure</param>
        /// <returns>true if added procedure properly</returns>
        public bool AddProcedure(String procedure, String site, String dateOfProcedure)
        {
            // procedureID is 1-based and sequential within the current batch; for example, the
            // third procedure added gets ID 3. The list is emptied after each SaveBaseAttachment
            // call.
            bool bResult = true;
            resultMessage = "";
            try
            {
                Procedure proc = new Procedure();
                proc.cdtCode = procedure;
                proc.procedureDate = Convert.ToDateTime(dateOfProcedure);
                proc.procedureDateSpecified = true;
                if (procedures != null)
                    proc.procedureID = procedures.Count + 1;
                else
                    proc.procedureID = 1;
                proc.procedureIDSpecified = true;
                if (constants.quadrantType == null)
                {
                    proc.quadrantTypeId = null;
                    proc.quadrantTypeIdSpecified = false;
                }
                // Without quadrant constants the switch falls to default, so the site is treated
                // as a tooth number.
                switch (constants.quadrantType != null ? site : "")
                {
                    case "FM":
                        proc.quadrantTypeId = constants.quadrantType.fullMouth;
                        proc.quadrantTypeIdSpecified = true;
                        break;
                    case "UA":
                        proc.quadrantTypeId = constants.quadrantType.upperArch;
                        proc.quadrantTypeIdSpecified = true;
                        break;
                    case "UR":
                        proc.quadrantTypeId = constants.quadrantType.upperRight;
                        proc.quadrantTypeIdSpecified = true;
                        break;
                    case "UL":
                        proc.quadrantTypeId = constants.quadrantType.upperLeft;
                        proc.quadrantTypeIdSpecified = true;
                        break;
                    case "LA":
                        proc.quadrantTypeId = constants.quadrantType.lowerArch;
                        proc.quadrantTypeIdSpecified = true;
                        break;
                    case "LR":
                        proc.quadrantTypeId = constants.quadrantType.lowerRight;
                        proc.quadrantTypeIdSpecified = true;
                        break;
                    case "LL":
                        proc.quadrantTypeId = constants.quadrantType.lowerLeft;
                        proc.quadrantTypeIdSpecified = true;
                        break;
                    default:
                        // Any site that is not a quadrant code becomes one tooth, cut to its first
                        // two characters; for example, "14A" becomes "14". A null site throws
                        // here.
                        if (site.Length > 0)
                        {
                            Tooth tooth = new Tooth();
                            tooth.toothNumber = site.Substring(0, (site.Length > 2 ? 2 : site.Length));
                            List<Tooth> teethArray = new List<Tooth>();
                            teethArray.Add(tooth);
                            proc.teeth = teethArray.ToArray();
                        } /* End validation of site - the 2 char tooth specification */
                        break;
                }
                if (procedures == null)
                    procedures = new List<Procedure>();
                procedures.Add(proc);
            }
            catch (Exception ex)
            {
                bResult = false;
                resultMessage = ex.Message;
            }

            return bResult;
        }

        /// <summary>
        /// Returns -1 until CheckAttachmentStatus has stored a response that found an
        /// attachment. Reads only the first status entry.
        /// </summary>
        public int GetAttachmentStatus()
        {
            int nResult = -1;
            StatusResponse response = FirstStatus;
            if (response != null)
            {
                nResult = response.statusType;
            }
            return nResult;
        }

        /// <summary>
        /// Returns "" until a status response that found an attachment exists. Otherwise it
        /// returns the pwk value of the first status entry.
        /// </summary>
        public string GetNEANumber()
        {
            string strResult = "";
            StatusResponse response = FirstStatus;
            if (response != null)
            {
                strResult = response.pwk;
            }
            return strResult;
        }

        /// <summary>
        /// Always returns true. A non-numeric PayorType throws instead of returning false.
        /// </summary>
        public bool GetProcRequireAttachment(String PayorType, String vendorTransId)
        {
            bool bResult = true;
            resultMessage = "";

            RemoteLogging.PostMessage(string.Format(@"FastAttach Requirement results for vendor ""{0}"" with parameters:", vendorTransId), RemotingLogType.ThirdParty);

            ProcedureCodeParams pcParams = new ProcedureCodeParams();
            pcParams.vendorPayorType = Convert.ToInt64(PayorType);
            pcParams.vendorPayorTypeSpecified = true;

            RemoteLogging.PostMessage(pcParams);

            requirementResults = GetProcedureCodes(vendorTransId, pcParams);

            RemoteLogging.PostMessage(requirementResults);

            return bResult;
        }

        //******** Payor Requirement code below ********//

        /// <summary>
        /// Get the count of procedure codes from the Requirement results for a particular payor masterID
        /// if the Payor accepts electronic attachments
        /// </summary>
        /// <param name="masterID"></param>
        /// <returns></returns>
        public int GetProcReqAttachCount(String masterID)
        {
            // Any failure, such as requirementResults still being null or masterID not being
            // numeric, is swallowed. The count of codes collected up to that point is returned,
            // which can be 0.
            ProcedureList.Clear();
            try
            {
                foreach (PayorRequirement req in requirementResults.payorRequirements)
                {
                    // Collects codes only from payors that match masterID and accept electronic
                    // attachments. Codes from several matching entries are appended in order, and
                    // duplicates are kept.
                    if (req.masterID == Convert.ToInt64(masterID) && req.acceptsElectronicAttach)
                    {
                        foreach (String s in req.procedureCodes)
                            ProcedureList.Add(s);
                    }
                }
            }
            catch (Exception)
            {
            }

            return ProcedureList.Count;
        }

        /// <summary>
        /// Get the procedure code string at the index of the list
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public string GetProcReqAttach(int i)
        {
            // i runs from 0 to GetProcReqAttachCount() - 1; any value outside that range throws.
            return ProcedureList[i].ToString();
        }

        /// <summary>
        /// Load the constants from FastAttach web service
        /// </summary>
        /// <returns></returns>
        TransactionConstants LoadConstants(String vendorTransId)
        {
            RemoteLogging.PostMessage(string.Format(@"FastAttach constants for vendor ""{0}"" with credentials:", vendorTransId), RemotingLogType.ThirdParty);
            TransactionConstants result = null;
            // The result is dereferenced without a null check, so a null reply throws into Init's
            // catch block. A missing relationship or quadrantType only logs a warning, and the
            // Set/Add methods then leave those fields out.
            result = transactions.loadConstants(serviceAuth, vendorTransId);
            RemoteLogging.PostMessage(result);
            if (result.relationship == null)
                RemoteLogging.PostMessage("WARNING: relationship is null. Possibly, wrong setup. Calls may fail", RemotingLogType.ThirdParty, LogLevel.Warning);

            if (result.quadrantType == null)
                RemoteLogging.PostMessage("WARNING: quadrantType is null. Possibly, wrong setup. Calls may fail", RemotingLogType.ThirdParty, LogLevel.Warning);
            return result;
        }

        /// <summary>
        /// Save the base attachment for the Fast Attach transaction
        /// </summary>
        /// <param name="dmsInternalRefNum">ID from the vendor system that identifies the attachment</param>
        /// <param name="bPreAuth">flag notifying if attachment is a preauthorization</param> 
        /// <param name="dateFrom">start date of service for the attachment</param>
        /// <param name="dateThru">end date of service for the attachment</param>
        /// <returns></returns>
        public int SaveBaseAttachment(String dmsInternalRefNum, bool bPreAuth, String dateFrom, String dateThru, String vendorTransId)
        {
            // Returns the service resultCode, or -1 when an exception is thrown.
            int nResult = -1;
            resultMessage = "";
            try
            {
                Attachment attachment = new Attachment();
                attachment.dmsInternalRefNum = dmsInternalRefNum;
                attachment.predeterminationFlag = bPreAuth;
                attachment.predeterminationFlagSpecified = true;
                // For a predetermination, the dates of service are not sent.
                if (bPreAuth == false)
                {
                    attachment.dosFrom = Convert.ToDateTime(dateFrom);
                    attachment.dosFromSpecified = true;
                    attachment.dosThru = Convert.ToDateTime(dateThru);
                    attachment.dosThruSpecified = true;
                }
                attachment.message = "";
                attachment.narrative = "";
                attachment.visitNumber = "";
                attachment.payorRefNum = "";

                // These are the shared instances, not copies; later Set calls change the same
                // objects.
                attachment.facility = facility;
                attachment.doctor = doctor;
                attachment.patient = patient;
                attachment.primaryPayor = primaryPayor;
                if (procedures != null)
                {
                    attachment.procedures = procedures.ToArray();
                }

                result = transactions.saveBaseAttachment(serviceAuth, attachment, vendorTransId);
                resultMessage = result.message;
                nResult = result.resultCode;

                // The procedure batch is cleared only after a reply has been received. If the call
                // throws, the procedures are kept and sent again with the next attachment.
                if (procedures != null)
                    procedures.Clear();
            }
            catch (Exception ex)
            {
                resultMessage = ex.Message;
                nResult = -1;
            }
            return nResult;
        }

        /// <summary>
        /// Check attachment status by searching using the dmsInternalRefNum
        /// </summary>
        /// <param name="dmsInternalRefNum">Attachment DMS REF number</param>
        /// <returns></returns>
        public int CheckAttachmentStatus(String dmsInternalRefNum, String vendorTransId)
        {
            // Returns the service resultCode, or -1 on an exception. A failed call leaves the
            // previous statusResponse in place.
            int nResult = -1;
            try
            {
                StatusSearchParams statusParams = new StatusSearchParams();
                // The search uses a single reference number, scoped to the current facility.
                statusParams.dmsInternalRefNum = new String[1];
                statusParams.dmsInternalRefNum[0] = dmsInternalRefNum;
                statusParams.facilityId = facility.facilityID;
                statusResponse = transactions.checkAttachmentStatusBySearch(serviceAuth, statusParams, vendorTransId);
                resultMessage = statusResponse.message;
                nResult = statusResponse.resultCode;
            }
            catch (Exception ex)
            {
                resultMessage = ex.Message;
                nResult = -1;
            }

            return nResult;
        }

        public PayorRequirementResult GetProcedureCodes(String vendorTransId, ProcedureCodeParams pcParams)
        {
            RemoteLogging.PostMessage(string.Format(@"FastAttach Procedure Codes for vendor ""{0}"" with parameters:", vendorTransId), RemotingLogType.ThirdParty);
            RemoteLogging.PostMessage(pcParams);
            PayorRequirementResult result = transactions.getProcedureCodes(serviceAuth, vendorTransId, pcParams);
            RemoteLogging.PostMessage(result);
            return result;
        }
    }
}
