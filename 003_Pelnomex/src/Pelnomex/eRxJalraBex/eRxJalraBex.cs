/*
 * Wraps an XML-over-HTTP prescribing service for a desktop host. Each public Send, Update or Get
 * method builds one RCExtRequest document with XmlWriter, puts the caller block from
 * WriteRcopiaCallerXML first, form-encodes the document as the single field xml and posts it
 * through the shared HTTPBridge. Replies are split with the shared XMLParser and checked by
 * ValidateXMLResponse, which fills ErrorCode and ErrorText. Update methods then store a
 * last-update stamp and a list of raw XML fragments, which the host reads back through the
 * matching count and indexed getters. SingleSignOn instead builds a hashed query string and opens
 * it in an embedded browser owned by the window given to SetParentWindow. SetCredentials and the
 * URL properties must be set before any request, because every request and the sign-on link are
 * built from them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Xml;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;

using System.Security.Cryptography;

using System.IO.Compression;
using System.Windows.Forms;
using Pelnomex.HTTPBridge;
using NordeTo;
using Pelnomex.Constants;

namespace Pelnomex.eRxJalraBex
{
    /// <summary>
    /// One instance holds the credentials, the last request and response, the last error and every
    /// result list. Each call overwrites the state of its own kind, so a caller must read results
    /// before making the next call of the same kind.
    /// </summary>
    public class eRxJalraBex
    {
        /// <summary>
        /// SingleSignOn maps Patient and PatientInst to startup_screen "patient" and adds the
        /// patient parameters. Messages and Reports select "message" and "report" with limp_mode y.
        /// NotOpen falls through all branches, leaving startup_screen empty and limp_mode n.
        /// </summary>
        public enum eRxMode { NotOpen, Patient, PatientInst, Messages, Reports};
        public enum eRxReview { Unknown, Complete, NoMeds};

        /// <summary>
        /// Owner of the browser window and target of the messages the browser posts back. It stays
        /// IntPtr.Zero until SetParentWindow is called.
        /// </summary>
        IntPtr  m_hParentWindow = IntPtr.Zero;

        /// <summary>
        /// Filled from Error/Code only when the server answers with Status "error". Transport
        /// failures and local format errors leave it empty, so an empty ErrorCode with a non-empty
        /// ErrorText means no server error code was read.
        /// </summary>
        public String ErrorCode
        {
            get;
            set;
        }
        /// <summary>
        /// Besides the request methods, the browser's error delegate set up in InvokeBrowser writes
        /// here. So this value can change while the browser is open, not only during a request
        /// call.
        /// </summary>
        public String ErrorText
        {
            get;
            set;
        }

        /// <summary>
        /// The last request document exactly as generated, before URL encoding. After SingleSignOn
        /// it holds the full sign-on URL instead, MAC included.
        /// </summary>
        public string xmlRequest
        {
            get;
            set;
        }
        /// <summary>
        /// Raw body of the last successful post. Each request resets it to empty before posting, so
        /// after a transport failure it stays empty and the bridge's text goes to ErrorText
        /// instead.
        /// </summary>
        public String xmlResponse
        {
            get;
            set;
        }
        /// <summary>
        /// Base address for SingleSignOn. The code appends "?" and the query unconditionally, so
        /// this value is expected to carry no query string of its own.
        /// </summary>
        public String WebBrowserURL
        {
            get;
            set;
        }
        /// <summary>
        /// Target of every send_* and update_* command.
        /// </summary>
        public String EngineUploadURL
        {
            get;
            set;
        }
        /// <summary>
        /// Target of the get_review_status and get_notification_count commands only.
        /// </summary>
        public String EngineDownloadURL
        {
            get;
            set;
        }

        /// <summary>
        /// Created lazily by InvokeBrowser and reused while it is not disposed. Closing the window
        /// leaves this reference in place, which is why every use tests IsDisposed as well as null.
        /// </summary>
        TalbeRelBrowser.EmbeddedBrowserWindow m_browser = null;

        //  Credentials
        private string m_VendorName = "";
        /// <summary>
        /// Sent in the Caller block of every request. GetMd5Hash also appends it to the sign-on
        /// text before hashing, but it is never placed in the sign-on URL itself.
        /// </summary>
        private string m_VendorPassword = "";
        /// <summary>
        /// Sent as PracticeName inside the Caller block.
        /// </summary>
        private string m_PracticeName = "";
        private string m_ApplicationName = "";
        private string m_ApplicationVersion = "";
        /// <summary>
        /// Sent as RcopiaPracticeUsername in requests and as rcopia_practice_user_name in the
        /// sign-on link.
        /// </summary>
        private string m_RcopiaPracticeName = "";
        /// <summary>
        /// External id of the current user. It is sent as the Provider ExternalID when counting
        /// notifications and as rcopia_user_external_id when signing on.
        /// </summary>
        private long m_CurUser = 0;

        //  Updates
        public string LastMedicationUpdateDate = "";
        /// <summary>
        /// Raw Medication fragments from the last UpdateMedications. The list is cleared at the
        /// start of every call and replaced only on success, so after a failure the count is zero.
        /// </summary>
        public ArrayList UpdateMedicationList = new ArrayList();
        /// <summary>
        /// Shared by UpdatePrescriptions and UpdatePrescriptionEvents, so whichever of the two ran
        /// last determines this stamp.
        /// </summary>
        public string LastPrescriptionUpdateDate = "";
        /// <summary>
        /// Also shared by both prescription update methods. Either one clears it and may replace it
        /// with its own results.
        /// </summary>
        public ArrayList UpdatePrescriptionList = new ArrayList();
        /// <summary>
        /// Stamp and list written only by UpdateAllergyGroups, which takes no patient.
        /// </summary>
        public string LastAllergyGroupUpdateDate = "";
        public ArrayList UpdateAllergyGroupList = new ArrayList();
        public string LastAllergyUpdateDate = "";
        public ArrayList UpdateAllergyList = new ArrayList();
        public string LastProblemUpdateDate = "";
        public ArrayList UpdateProblemList = new ArrayList();
        /// <summary>
        /// Set by UpdateClinicalReviews from the reply's LastUpdateDate on success. It is kept
        /// unchanged when the call fails.
        /// </summary>
        public string LastClinicalReviewUpdateDate = "";
        /// <summary>
        /// 1 when the medication status Complete tag equals "y" exactly, otherwise 0.
        /// String.Compare is case-sensitive here, so "Y" yields 0. These flags are set only inside
        /// the reply loop and are not cleared by ClearResults.
        /// </summary>
        public int iMedRevComplete = 0;
        public int iMedRevHasRecords = 0;
        /// <summary>
        /// Review fragments for medications. The list is cleared on each UpdateClinicalReviews call
        /// and filled only when a ReviewList is present.
        /// </summary>
        public ArrayList UpdateMedReviewList = new ArrayList();
        /// <summary>
        /// Same 0/1 rule as the medication flags, applied to the allergy Known and HasRecords tags.
        /// </summary>
        public int iAllergyRevKnown = 0;
        public int iAllergyRevHasRecords = 0;
        public ArrayList UpdateAllergyReviewList = new ArrayList();
        /// <summary>
        /// For problems only HasRecords is read; no Complete or Known flag exists for them.
        /// </summary>
        public int iProblemRevHasRecords = 0;
        public ArrayList UpdateProblemReviewList = new ArrayList();

        /// <summary>
        /// One bridge for all requests. GetResponse is read right after Post, so it returns the
        /// body of that post on success and the failure text otherwise.
        /// </summary>
        private Pelnomex.HTTPBridge.HTTPBridge m_HTTPBridge = new Pelnomex.HTTPBridge.HTTPBridge();
        /// <summary>
        /// Stateless helper used to pull tags, single fragments and repeating fragments out of
        /// reply strings.
        /// </summary>
        private Pelnomex.HTTPBridge.XMLParser m_XMLParser = new Pelnomex.HTTPBridge.XMLParser();

        /// <summary>
        /// Nothing is initialised here. SetCredentials, SetParentWindow and the URL properties
        /// supply everything the requests need.
        /// </summary>
        public eRxJalraBex()
        {
        }

        /// <summary>
        /// The message delegate in InvokeBrowser reads this field when a message is sent, not when
        /// the delegate is assigned. A later call here therefore redirects messages from an already
        /// open browser.
        /// </summary>
        public void SetParentWindow(IntPtr hParentWindow)
        {
            m_hParentWindow = hParentWindow;
        }

        /// <summary>
        /// Closes the browser only if one exists and is not disposed. The reference is kept, and
        /// InvokeBrowser creates a fresh window on its next call once this one reports IsDisposed.
        /// </summary>
        public void CloseeRx()
        {
            if ((m_browser != null) && (!m_browser.IsDisposed))
                m_browser.Close();
        }

        /// <summary>
        /// Passes through the browser's tick count. It returns 0 when no live browser exists, so 0
        /// also covers "never opened" and "already closed".
        /// </summary>
        public int GetLastTickCount()
        {
            if ((m_browser != null) && (!m_browser.IsDisposed))
                return m_browser.GetLastTickCount();
            else
                return 0;
        }

        /// <summary>
        /// Stores the values as given without validation. Empty strings are sent as empty elements,
        /// and the stored values are read fresh by every later request and sign-on.
        /// </summary>
        public void SetCredentials(String VendorName, String VendorPassword, String PracticeName, String ApplicationName, String ApplicationVersion, String RcopiaPracticeName, long CurUser)
        {
            m_VendorName = VendorName;
            m_VendorPassword = VendorPassword;
            m_PracticeName = PracticeName;
            m_ApplicationName = ApplicationName;
            m_ApplicationVersion = ApplicationVersion;
            m_RcopiaPracticeName = RcopiaPracticeName;
            m_CurUser = CurUser;
        }

        /// <summary>
        /// Sends one patient record and returns true only when the Response status and every
        /// returned Patient status pass ValidateXMLResponse. The Race, Ethnicity and eReview
        /// parameters are not written into the request.
        /// </summary>
        public bool SendPatient(long PatientId, String FirstName, String LastName, String MiddleName, String DOB, String Sex, String Race, String Ethnicity, String PreferredLanguage, String HomePhone, String Address1, String Address2, String City, String State, String Zip, String SmokingStatus, long SmokingUser, eRxReview eReview)
        {
            Boolean bCommandSuccessful = true;

            // Clears the previous error first, so a false return always describes this call.
            ClearResults();

            StringBuilder post = new StringBuilder();
            // The writer targets the StringBuilder and is never closed. The Flush before reading
            // the builder is what makes the buffered text appear in it.
            XmlWriter writer = XmlWriter.Create(post);

            writer.WriteStartElement("RCExtRequest");
            // Every request except SendNoKnownAllergies carries this version attribute on the
            // root.
            writer.WriteAttributeString("version", "2.27");

            // The caller block must be written directly under RCExtRequest and before Request.
            // WriteRcopiaCallerXML writes its closing tags itself, leaving the writer at root
            // level.
            WriteRcopiaCallerXML(writer);

            writer.WriteStartElement("Request");

            writer.WriteElementString("Command", "send_patient");

            writer.WriteStartElement("PatientList");

            writer.WriteStartElement("Patient");

            // The host's own patient id travels as ExternalID. The name, DOB and Sex elements
            // follow and are written even when their values are empty.
            writer.WriteElementString("ExternalID", PatientId.ToString());
            writer.WriteElementString("FirstName", FirstName);
            writer.WriteElementString("LastName", LastName);
            writer.WriteElementString("MiddleName", MiddleName);
            writer.WriteElementString("DOB", DOB);
            writer.WriteElementString("Sex", Sex);
            // Optional. The element is left out entirely when the value is null or empty.
            if (!String.IsNullOrEmpty(PreferredLanguage))
                writer.WriteElementString("PreferredLanguage", PreferredLanguage);

            // The smoking block is written only when a status is given. It then carries the status
            // plus SmokingUser as its ExternalID, so SmokingUser is ignored when SmokingStatus is
            // empty.
            if (!String.IsNullOrEmpty(SmokingStatus))
            {
                writer.WriteStartElement("SmokingStatus");
                writer.WriteElementString("CurrentStatus", SmokingStatus);
                writer.WriteElementString("ExternalID", SmokingUser.ToString());
                writer.WriteEndElement();
            }

            writer.WriteElementString("HomePhone", HomePhone);
            writer.WriteElementString("Address1", Address1);
            writer.WriteElementString("Address2", Address2);
            writer.WriteElementString("City", City);
            writer.WriteElementString("State", State);
            writer.WriteElementString("Zip", Zip);

            // These four WriteEndElement calls close Patient, PatientList, Request and
            // RCExtRequest, in that order. Adding a wrapper element requires one more end call
            // here.
            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            // Without this Flush, the tail of the document may still sit in the writer buffer when
            // the builder is read.
            writer.Flush();

            xmlRequest = post.ToString();
            xmlResponse = "";
            // The body is a form post with the single field xml holding the URL-encoded document.
            String post_data = "xml=" + m_HTTPBridge.UrlEncode(xmlRequest);

            if (m_HTTPBridge.Post(EngineUploadURL, post_data))
            {
                xmlResponse = m_HTTPBridge.GetResponse();

                // Only the Response fragment is checked, so a reply without one fails with "No
                // result returned from HTTP Post".
                String xmlParsedReply = m_XMLParser.GetXML(xmlResponse, "Response");
                bCommandSuccessful = ValidateXMLResponse(xmlParsedReply);
                if (bCommandSuccessful)
                {
                    // After the overall status passes, each Patient element is checked in turn.
                    // The loop stops at the first failing one, and its Error/Code and Error/Text
                    // become the result. With no Patient elements the method returns true.
                    ArrayList PatientList = m_XMLParser.GetRepeatingXML(xmlParsedReply, "Patient");
                    foreach (String xmlPatient in PatientList)
                    {
                        bCommandSuccessful = ValidateXMLResponse(xmlPatient);
                        if (!bCommandSuccessful)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                // On a failed post there is no server error code, so ErrorCode is emptied and the
                // bridge's response text becomes the error message.
                ErrorCode = "";
                ErrorText = m_HTTPBridge.GetResponse();
                bCommandSuccessful = false;
            }
            return bCommandSuccessful;
        }

        /// <summary>
        /// Sends one medication. It uses the same build, post and per-item validation pattern as
        /// SendPatient, applied to Medication elements.
        /// </summary>
        public bool SendMedication(long Prescription, string RcopiaID, long Patient,
                                    long Provider, string NDCID, string DrugName, string DrugDose, string Quantity, string DrugFrg, long Refills, string Comments, string StartDate, string StopDate, bool bDeleted)
        {
            Boolean bCommandSuccessful = true;

            ClearResults();

            StringBuilder post = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(post);

            writer.WriteStartElement("RCExtRequest");
            writer.WriteAttributeString("version", "2.27");

            WriteRcopiaCallerXML(writer);

            writer.WriteStartElement("Request");

            writer.WriteElementString("Command", "send_medication");

            writer.WriteStartElement("MedicationList");

            writer.WriteStartElement("Medication");

            // When bDeleted is true, a Deleted element with value y is added. Otherwise no Deleted
            // element is written at all.
            if (bDeleted == true)
                writer.WriteElementString("Deleted", "y");
            // RcopiaID is included only when known. ExternalID always carries the host's
            // Prescription id, and Patient and Provider are written as nested ExternalID blocks.
            if (!String.IsNullOrEmpty(RcopiaID))
                writer.WriteElementString("RcopiaID", RcopiaID.ToString());
            writer.WriteElementString("ExternalID", Prescription.ToString());
            writer.WriteStartElement("Patient");
            writer.WriteElementString("ExternalID", Patient.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("Provider");
            writer.WriteElementString("ExternalID", Provider.ToString());
            writer.WriteEndElement();

            // The Sig block groups Drug, Quantity, refills, notes and comments. StartDate and
            // StopDate sit outside it, directly under Medication.
            writer.WriteStartElement("Sig");

            writer.WriteStartElement("Drug");
            // Each drug field is optional: NDCID, DrugName (sent as BrandName) and DrugDose (sent
            // as Strength). If all three are empty, an empty Drug element is still written.
            if (!String.IsNullOrEmpty(NDCID))
                writer.WriteElementString("NDCID", NDCID);
            if (!String.IsNullOrEmpty(DrugName))
                writer.WriteElementString("BrandName", DrugName);
            if (!String.IsNullOrEmpty(DrugDose))
                writer.WriteElementString("Strength", DrugDose);
            writer.WriteEndElement();

            writer.WriteElementString("Quantity", Quantity);

            // Refills 0 writes no element. 99 and -1 both write "99", and any other value is
            // written as is. For example, 5 gives Refills 5 and -1 gives Refills 99.
            if (Refills != 0)
            {
                if (99 == Refills || -1 == Refills)
                    writer.WriteElementString("Refills", "99");
                else
                    writer.WriteElementString("Refills", Refills.ToString());
            }
            // DrugFrg is written under the name PatientNotes, and only when non-empty.
            if (!String.IsNullOrEmpty(DrugFrg))
                writer.WriteElementString("PatientNotes", DrugFrg);
            if (!String.IsNullOrEmpty(Comments))
                writer.WriteElementString("Comments", Comments);

            writer.WriteEndElement();

            // StartDate is always written, even when empty. StopDate is written only when given.
            writer.WriteElementString("StartDate", StartDate);
            if (!String.IsNullOrEmpty(StopDate))
                writer.WriteElementString("StopDate", StopDate);

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.Flush();

            xmlRequest = post.ToString();
            xmlResponse = "";
            string post_data = "xml=" + m_HTTPBridge.UrlEncode(xmlRequest);

            if (m_HTTPBridge.Post(EngineUploadURL, post_data))
            {
                xmlResponse = m_HTTPBridge.GetResponse();

                String xmlParsedReply = m_XMLParser.GetXML(xmlResponse, "Response");
                bCommandSuccessful = ValidateXMLResponse(xmlParsedReply);
                if (bCommandSuccessful)
                {
                    ArrayList MedicationList = m_XMLParser.GetRepeatingXML(xmlParsedReply, "Medication");
                    foreach (String xmlMedication in MedicationList)
                    {
                        bCommandSuccessful = ValidateXMLResponse(xmlMedication);
                        if (!bCommandSuccessful)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                ErrorCode = "";
                ErrorText = m_HTTPBridge.GetResponse();
                bCommandSuccessful = false;
            }
            return bCommandSuccessful;
        }

        /// <summary>
        /// Asks for medication changes since LastUpdateDate. On success it stores the new stamp and
        /// the raw Medication fragments for GetMedicationCount and GetMedication.
        /// </summary>
        public Boolean UpdateMedications(long Patient, String LastUpdateDate)
        {
            Boolean bCommandSuccessful = true;

            ClearResults();
            // The list is cleared before posting, so a failed call leaves zero medications rather
            // than the previous results.
            UpdateMedicationList.Clear();

            //  Create XML
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);

            writer.WriteStartElement("RCExtRequest");
            writer.WriteAttributeString("version", "2.27");

            WriteRcopiaCallerXML(writer);

            writer.WriteStartElement("Request");

            writer.WriteElementString("Command", "update_medication");

            // Written even when empty. A stamp stored by an earlier successful call can be passed
            // back here.
            writer.WriteElementString("LastUpdateDate", LastUpdateDate);

            // A patient filter is added only for ids above 0. Passing 0 sends the request with no
            // Patient element.
            if (Patient > 0)
            {
                writer.WriteStartElement("Patient");
                writer.WriteElementString("ExternalID", Patient.ToString());
                writer.WriteEndElement();
            }

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.Flush();

            xmlRequest = sb.ToString();
            xmlResponse = "";
            string post_data = "xml=" + m_HTTPBridge.UrlEncode(xmlRequest);

            if (m_HTTPBridge.Post(EngineUploadURL, post_data))
            {
                xmlResponse = m_HTTPBridge.GetResponse();

                String xmlParsedReply = m_XMLParser.GetXML(xmlResponse, "Response");
                bCommandSuccessful = ValidateXMLResponse(xmlParsedReply);
                if (bCommandSuccessful)
                {
                    // The stamp and list are replaced only when validation passed. On failure the
                    // previous stamp stays available for a retry.
                    LastMedicationUpdateDate = m_XMLParser.GetTag(xmlParsedReply, "LastUpdateDate");
                    // This assignment replaces the list object itself with the parser's result,
                    // instead of adding to the list cleared above.
                    UpdateMedicationList = m_XMLParser.GetRepeatingXML(xmlParsedReply, "Medication");
                }
            }
            else
            {
                ErrorCode = "";
                ErrorText = m_HTTPBridge.GetResponse();
                bCommandSuccessful = false;
            }
            return bCommandSuccessful;
        }

        public String GetLastMedicationUpdateDate()
        {
            return LastMedicationUpdateDate;
        }

        public int GetMedicationCount()
        {
            return UpdateMedicationList.Count;
        }

        /// <summary>
        /// Returns the raw fragment at index i. An index outside 0 to GetMedicationCount()-1 makes
        /// the ArrayList indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public String GetMedication(int i)
        {
            return UpdateMedicationList[i].ToString();
        }

        /// <summary>
        /// Same flow as UpdateMedications but with the update_prescription command and Prescription
        /// fragments. A Patient id of 0 or less again omits the filter.
        /// </summary>
        public Boolean UpdatePrescriptions(long Patient, String LastUpdateDate)
        {
            Boolean bCommandSuccessful = true;

            ClearResults();
            UpdatePrescriptionList.Clear();

            //  Create XML
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);

            writer.WriteStartElement("RCExtRequest");
            writer.WriteAttributeString("version", "2.27");

            WriteRcopiaCallerXML(writer);

            writer.WriteStartElement("Request");

            writer.WriteElementString("Command", "update_prescription");

            writer.WriteElementString("LastUpdateDate", LastUpdateDate);
            if (Patient > 0)
            {
                writer.WriteStartElement("Patient");
                writer.WriteElementString("ExternalID", Patient.ToString());
                writer.WriteEndElement();
            }

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.Flush();

            xmlRequest = sb.ToString();
            xmlResponse = "";
            string post_data = "xml=" + m_HTTPBridge.UrlEncode(xmlRequest);

            if (m_HTTPBridge.Post(EngineUploadURL, post_data))
            {
                xmlResponse = m_HTTPBridge.GetResponse();

                String xmlParsedReply = m_XMLParser.GetXML(xmlResponse, "Response");
                bCommandSuccessful = ValidateXMLResponse(xmlParsedReply);
                if (bCommandSuccessful)
                {
                    LastPrescriptionUpdateDate = m_XMLParser.GetTag(xmlParsedReply, "LastUpdateDate");
                    UpdatePrescriptionList = m_XMLParser.GetRepeatingXML(xmlParsedReply, "Prescription");
                }
            }
            else
            {
                ErrorCode = "";
                ErrorText = m_HTTPBridge.GetResponse();
                bCommandSuccessful = false;
            }
            return bCommandSuccessful;
        }

        public String GetLastPrescriptionUpdateDate()
        {
            return LastPrescriptionUpdateDate;
        }

        public int GetPrescriptionCount()
        {
            return UpdatePrescriptionList.Count;
        }

        /// <summary>
        /// Valid indexes run from 0 to GetPrescriptionCount()-1. The list may hold results of
        /// UpdatePrescriptionEvents if that ran last.
        /// </summary>
        public String GetPrescription(int i)
        {
            return UpdatePrescriptionList[i].ToString();
        }

        /// <summary>
        /// Fills the same prescription list and stamp as UpdatePrescriptions, so calling either one
        /// discards the other's results.
        /// </summary>
        public Boolean UpdatePrescriptionEvents(long Patient, String LastUpdateDate)
        {
            Boolean bCommandSuccessful = true;

            ClearResults();
            UpdatePrescriptionList.Clear();

            //  Create XML
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);

            writer.WriteStartElement("RCExtRequest");
            writer.WriteAttributeString("version", "2.27");

            WriteRcopiaCallerXML(writer);

            writer.WriteStartElement("Request");

            writer.WriteElementString("Command", "update_prescription_events");

            writer.WriteElementString("LastUpdateDate", LastUpdateDate);

            writer.WriteStartElement("PrescriptionList");
            // The loop runs exactly once. It writes one Prescription with the Patient argument as
            // its ExternalID and an empty PrescriberOrderNumber.
            for (int i = 0; i < 1; i++)
            {
                writer.WriteStartElement("Prescription");
                writer.WriteElementString("ExternalID", Patient.ToString());
                writer.WriteElementString("PrescriberOrderNumber", "");
                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.Flush();

            xmlRequest = sb.ToString();
            xmlResponse = "";
            string post_data = "xml=" + m_HTTPBridge.UrlEncode(xmlRequest);

            if (m_HTTPBridge.Post(EngineUploadURL, post_data))
            {
                xmlResponse = m_HTTPBridge.GetResponse();

                String xmlParsedReply = m_XMLParser.GetXML(xmlResponse, "Response");
                bCommandSuccessful = ValidateXMLResponse(xmlParsedReply);
                if (bCommandSuccessful)
                {
                    LastPrescriptionUpdateDate = m_XMLParser.GetTag(xmlParsedReply, "LastUpdateDate");
                    UpdatePrescriptionList = m_XMLParser.GetRepeatingXML(xmlParsedReply, "Prescription");
                }
            }
            else
            {
                ErrorCode = "";
                ErrorText = m_HTTPBridge.GetResponse();
                bCommandSuccessful = false;
            }
            return bCommandSuccessful;
        }

        /// <summary>
        /// Has no patient argument: the request carries only the command and the stamp. Results go
        /// to the AllergyGroup list.
        /// </summary>
        public Boolean UpdateAllergyGroups(String LastUpdateDate)
        {
            Boolean bCommandSuccessful = true;

            ClearResults();
            UpdateAllergyGroupList.Clear();

            //  Create XML
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);

            writer.WriteStartElement("RCExtRequest");
            writer.WriteAttributeString("version", "2.27");

            WriteRcopiaCallerXML(writer);

            writer.WriteStartElement("Request");

            writer.WriteElementString("Command", "update_allergy_group");

            writer.WriteElementString("LastUpdateDate", LastUpdateDate);

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.Flush();

            xmlRequest = sb.ToString();
            xmlResponse = "";
            string post_data = "xml=" + m_HTTPBridge.UrlEncode(xmlRequest);

            if (m_HTTPBridge.Post(EngineUploadURL, post_data))
            {
                xmlResponse = m_HTTPBridge.GetResponse();

                String xmlParsedReply = m_XMLParser.GetXML(xmlResponse, "Response");
                bCommandSuccessful = ValidateXMLResponse(xmlParsedReply);
                if (bCommandSuccessful)
                {
                    LastAllergyGroupUpdateDate = m_XMLParser.GetTag(xmlParsedReply, "LastUpdateDate");
                    UpdateAllergyGroupList = m_XMLParser.GetRepeatingXML(xmlParsedReply, "AllergyGroup");
                }
            }
            else
            {
                ErrorCode = "";
                ErrorText = m_HTTPBridge.GetResponse();
                bCommandSuccessful = false;
            }
            return bCommandSuccessful;
        }

        public String GetLastAllergyGroupUpdateDate()
        {
            return LastAllergyGroupUpdateDate;
        }

        public int GetAllergyGroupCount()
        {
            return UpdateAllergyGroupList.Count;
        }

        /// <summary>
        /// Valid indexes run from 0 to GetAllergyGroupCount()-1.
        /// </summary>
        public String GetAllergyGroup(int i)
        {
            return UpdateAllergyGroupList[i].ToString();
        }

        /// <summary>
        /// Sends one allergy, either to a single drug or to a drug group depending on
        /// GroupRcopiaID. It is validated like the other send methods, per Allergy element.
        /// </summary>
        public Boolean SendAllergy(long PtAlert, string RcopiaID, long Patient, bool bDeleted, short Status,
                                    long ReactionSize, string Reaction, string OnsetDate, string Name,
                                    string GroupName, bool bGroupDeleted, string GroupRcopiaID, string NDCID)
        {
            Boolean bCommandSuccessful = true;

            ClearResults();

            //  Create XML
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);

            writer.WriteStartElement("RCExtRequest");
            writer.WriteAttributeString("version", "2.27");

            WriteRcopiaCallerXML(writer);

            writer.WriteStartElement("Request");

            writer.WriteElementString("Command", "send_allergy");

            writer.WriteStartElement("AllergyList");

            writer.WriteStartElement("Allergy");

            // Any non-zero Status counts like a deletion. For example, bDeleted false with Status
            // 1 writes Deleted y and Status/Inactive, while bDeleted false with Status 0 writes
            // only Status/Active.
            if ((bDeleted == true) || (Status != 0))
                writer.WriteElementString("Deleted", "y");
            // The Status element holds one empty child element, Inactive or Active, rather than a
            // text value.
            writer.WriteStartElement("Status");
            if ((bDeleted == true) || (Status != 0))
                writer.WriteStartElement("Inactive");
            else
                writer.WriteStartElement("Active");
            writer.WriteEndElement();
            writer.WriteEndElement();

            if (!String.IsNullOrEmpty(RcopiaID))
                writer.WriteElementString("RcopiaID", RcopiaID.ToString());
            writer.WriteElementString("ExternalID", PtAlert.ToString());
            writer.WriteStartElement("Patient");
            writer.WriteElementString("ExternalID", Patient.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("Allergen");
            // An empty GroupRcopiaID selects the drug form: Name plus a Drug element whose NDCID
            // is optional. Name.ToString is called here, so Name must not be null in this branch.
            if (String.IsNullOrEmpty(GroupRcopiaID))
            {
                //  Drug
                writer.WriteElementString("Name", Name.ToString());
                writer.WriteStartElement("Drug");
                if (!String.IsNullOrEmpty(NDCID))
                    writer.WriteElementString("NDCID", NDCID.ToString());
                writer.WriteEndElement();
            }
            else
            {
                //  Drug Group
                String sGroupName = GroupName;
                writer.WriteElementString("Name", sGroupName.ToString());
                writer.WriteStartElement("Group");
                if (!String.IsNullOrEmpty(GroupName))
                    writer.WriteElementString("Name", GroupName.ToString());
                // The group id is written twice: as GroupID inside Group and as RcopiaID inside
                // AllergyGroup.
                writer.WriteElementString("GroupID", GroupRcopiaID.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("AllergyGroup");
	            if (!String.IsNullOrEmpty(GroupName))
		            writer.WriteElementString("Name", GroupName.ToString());
		        // Unlike the allergy's own flag, the group's Deleted element is always written, as
		        // y or n.
		        if (bGroupDeleted)
		            writer.WriteElementString("Deleted", "y");
	            else
		            writer.WriteElementString("Deleted", "n");
	            writer.WriteElementString("RcopiaID", GroupRcopiaID.ToString());
	            writer.WriteEndElement();
            }
            writer.WriteEndElement();
            // Reaction is sent only when ReactionSize is positive and the text is non-empty.
            // ReactionSize itself never appears in the request.
            if ((ReactionSize > 0) && (!String.IsNullOrEmpty(Reaction)))
                writer.WriteElementString("Reaction", Reaction);
            if (!String.IsNullOrEmpty(OnsetDate))
                writer.WriteElementString("OnsetDate", OnsetDate);
            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.Flush();

            xmlRequest = sb.ToString();
            xmlResponse = "";
            string post_data = "xml=" + m_HTTPBridge.UrlEncode(xmlRequest);

            if (m_HTTPBridge.Post(EngineUploadURL, post_data))
            {
                xmlResponse = m_HTTPBridge.GetResponse();

                String xmlParsedReply = m_XMLParser.GetXML(xmlResponse, "Response");
                bCommandSuccessful = ValidateXMLResponse(xmlParsedReply);
                if (bCommandSuccessful)
                {
                    ArrayList AllergyList = m_XMLParser.GetRepeatingXML(xmlParsedReply, "Allergy");
                    foreach (String xmlAllergy in AllergyList)
                    {
                        bCommandSuccessful = ValidateXMLResponse(xmlAllergy);
                        if (!bCommandSuccessful)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                ErrorCode = "";
                ErrorText = m_HTTPBridge.GetResponse();
                bCommandSuccessful = false;
            }
            return bCommandSuccessful;
        }

        /// <summary>
        /// Records "no known allergies" as a single allergy whose Allergen Name is NKDA. No
        /// ExternalID, RcopiaID or Status is written, and the root has no version attribute.
        /// </summary>
        public Boolean SendNoKnownAllergies(long Patient)
        {
            Boolean bCommandSuccessful = true;

            ClearResults();

            //  Create XML
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);

            writer.WriteStartElement("RCExtRequest");

            WriteRcopiaCallerXML(writer);

            writer.WriteStartElement("Request");

            writer.WriteElementString("Command", "send_allergy");

            writer.WriteStartElement("AllergyList");

            writer.WriteStartElement("Allergy");

            writer.WriteStartElement("Patient");
            writer.WriteElementString("ExternalID", Patient.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("Allergen");
            writer.WriteElementString("Name", "NKDA");
            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.Flush();

            xmlRequest = sb.ToString();
            xmlResponse = "";
            string post_data = "xml=" + m_HTTPBridge.UrlEncode(xmlRequest);

            if (m_HTTPBridge.Post(EngineUploadURL, post_data))
            {
                xmlResponse = m_HTTPBridge.GetResponse();

                String xmlParsedReply = m_XMLParser.GetXML(xmlResponse, "Response");
                bCommandSuccessful = ValidateXMLResponse(xmlParsedReply);
                if (bCommandSuccessful)
                {
                    ArrayList AllergyList = m_XMLParser.GetRepeatingXML(xmlParsedReply, "Allergy");
                    foreach (String xmlAllergy in AllergyList)
                    {
                        bCommandSuccessful = ValidateXMLResponse(xmlAllergy);
                        if (!bCommandSuccessful)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                ErrorCode = "";
                ErrorText = m_HTTPBridge.GetResponse();
                bCommandSuccessful = false;
            }
            return bCommandSuccessful;
        }

        /// <summary>
        /// Always filters by Patient, whatever its value, and asks with ReturnAllNDCIDs n. Results
        /// go to the Allergy list and stamp.
        /// </summary>
        public Boolean UpdateAllergies(long Patient, String LastUpdateDate)
        {
            Boolean bCommandSuccessful = true;

            ClearResults();
            UpdateAllergyList.Clear();

            //  Create XML
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);

            writer.WriteStartElement("RCExtRequest");
            writer.WriteAttributeString("version", "2.27");

            WriteRcopiaCallerXML(writer);

            writer.WriteStartElement("Request");

            writer.WriteElementString("Command", "update_allergy");

            writer.WriteElementString("LastUpdateDate", LastUpdateDate);
            writer.WriteElementString("ReturnAllNDCIDs", "n");
            writer.WriteStartElement("Patient");
            writer.WriteElementString("ExternalID", Patient.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.Flush();

            xmlRequest = sb.ToString();
            xmlResponse = "";
            string post_data = "xml=" + m_HTTPBridge.UrlEncode(xmlRequest);

            if (m_HTTPBridge.Post(EngineUploadURL, post_data))
            {
                xmlResponse = m_HTTPBridge.GetResponse();

                String xmlParsedReply = m_XMLParser.GetXML(xmlResponse, "Response");
                bCommandSuccessful = ValidateXMLResponse(xmlParsedReply);
                if (bCommandSuccessful)
                {
                    LastAllergyUpdateDate = m_XMLParser.GetTag(xmlParsedReply, "LastUpdateDate");
                    UpdateAllergyList = m_XMLParser.GetRepeatingXML(xmlParsedReply, "Allergy");
                }
            }
            else
            {
                ErrorCode = "";
                ErrorText = m_HTTPBridge.GetResponse();
                bCommandSuccessful = false;
            }
            return bCommandSuccessful;
        }

        public String GetLastAllergyUpdateDate()
        {
            return LastAllergyUpdateDate;
        }

        public int GetAllergyCount()
        {
            return UpdateAllergyList.Count;
        }

        /// <summary>
        /// Valid indexes run from 0 to GetAllergyCount()-1.
        /// </summary>
        public String GetAllergy(int i)
        {
            return UpdateAllergyList[i].ToString();
        }

        /// <summary>
        /// Sends one problem with a SNOMED concept. It is validated per Problem element like the
        /// other send methods.
        /// </summary>
        public Boolean SendProblem(long PtAlert, string RcopiaID, long Patient, bool bDeleted, short Status,
                                    string SNOCode, string Description, string OnsetDate)
        {
            Boolean bCommandSuccessful = true;

            ClearResults();

            //  Create XML
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);

            writer.WriteStartElement("RCExtRequest");
            writer.WriteAttributeString("version", "2.27");

            WriteRcopiaCallerXML(writer);

            writer.WriteStartElement("Request");

            writer.WriteElementString("Command", "send_problem");

            writer.WriteStartElement("ProblemList");

            writer.WriteStartElement("Problem");

            if ((bDeleted == true) || (Status != 0))
                writer.WriteElementString("Deleted", "y");
            writer.WriteStartElement("Status");
            // Deletion takes precedence, then the status value. bDeleted gives Status/Deleted.
            // Otherwise Status 2 gives Resolved, any other non-zero value gives Inactive, and 0
            // gives Active. In every non-zero or deleted case, a Deleted y element was written
            // above as well.
            if ((bDeleted == true) || (Status != 0))
            {
                if (bDeleted == true)
                    writer.WriteStartElement("Deleted");
                else if (Status == 2)
                    writer.WriteStartElement("Resolved");
                else
                    writer.WriteStartElement("Inactive");
            }
            else
                writer.WriteStartElement("Active");
            writer.WriteEndElement();
            writer.WriteEndElement();

            if (!String.IsNullOrEmpty(RcopiaID))
                writer.WriteElementString("RcopiaID", RcopiaID.ToString());
            writer.WriteElementString("ExternalID", PtAlert.ToString());
            writer.WriteStartElement("Patient");
            writer.WriteElementString("ExternalID", Patient.ToString());
            writer.WriteEndElement();
            // ConceptID and Description are written unconditionally, even when the caller passes
            // empty values.
            writer.WriteStartElement("SNOMED");
            writer.WriteElementString("ConceptID", SNOCode);
            writer.WriteElementString("Description", Description);
            writer.WriteEndElement();
            if (!String.IsNullOrEmpty(OnsetDate))
                writer.WriteElementString("OnsetDate", OnsetDate);

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.Flush();

            xmlRequest = sb.ToString();
            xmlResponse = "";
            string post_data = "xml=" + m_HTTPBridge.UrlEncode(xmlRequest);

            if (m_HTTPBridge.Post(EngineUploadURL, post_data))
            {
                xmlResponse = m_HTTPBridge.GetResponse();

                String xmlParsedReply = m_XMLParser.GetXML(xmlResponse, "Response");
                bCommandSuccessful = ValidateXMLResponse(xmlParsedReply);
                if (bCommandSuccessful)
                {
                    ArrayList ProblemList = m_XMLParser.GetRepeatingXML(xmlParsedReply, "Problem");
                    foreach (String xmlProblem in ProblemList)
                    {
                        bCommandSuccessful = ValidateXMLResponse(xmlProblem);
                        if (!bCommandSuccessful)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                ErrorCode = "";
                ErrorText = m_HTTPBridge.GetResponse();
                bCommandSuccessful = false;
            }
            return bCommandSuccessful;
        }

        /// <summary>
        /// Like UpdateAllergies, it always sends the Patient filter. Results go to the Problem list
        /// and stamp.
        /// </summary>
        public Boolean UpdateProblems(long Patient, String LastUpdateDate)
        {
            Boolean bCommandSuccessful = true;

            ClearResults();
            UpdateProblemList.Clear();

            //  Create XML
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);

            writer.WriteStartElement("RCExtRequest");
            writer.WriteAttributeString("version", "2.27");

            WriteRcopiaCallerXML(writer);

            writer.WriteStartElement("Request");

            writer.WriteElementString("Command", "update_problem");

            writer.WriteElementString("LastUpdateDate", LastUpdateDate);
            writer.WriteStartElement("Patient");
            writer.WriteElementString("ExternalID", Patient.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.Flush();

            xmlRequest = sb.ToString();
            xmlResponse = "";
            string post_data = "xml=" + m_HTTPBridge.UrlEncode(xmlRequest);

            if (m_HTTPBridge.Post(EngineUploadURL, post_data))
            {
                xmlResponse = m_HTTPBridge.GetResponse();

                String xmlParsedReply = m_XMLParser.GetXML(xmlResponse, "Response");
                bCommandSuccessful = ValidateXMLResponse(xmlParsedReply);
                if (bCommandSuccessful)
                {
                    LastProblemUpdateDate = m_XMLParser.GetTag(xmlParsedReply, "LastUpdateDate");
                    UpdateProblemList = m_XMLParser.GetRepeatingXML(xmlParsedReply, "Problem");
                }
            }
            else
            {
                ErrorCode = "";
                ErrorText = m_HTTPBridge.GetResponse();
                bCommandSuccessful = false;
            }
            return bCommandSuccessful;
        }

        public String GetLastProblemUpdateDate()
        {
            return LastProblemUpdateDate;
        }

        public int GetProblemCount()
        {
            return UpdateProblemList.Count;
        }

        /// <summary>
        /// Valid indexes run from 0 to GetProblemCount()-1.
        /// </summary>
        public String GetProblem(int i)
        {
            return UpdateProblemList[i].ToString();
        }

        /// <summary>
        /// Fetches the medication, allergy and problem status for one patient and flattens it into
        /// the flag fields and three fragment lists. The flags themselves are not cleared here.
        /// </summary>
        public Boolean UpdateClinicalReviews(long Patient, String LastUpdateDate)
        {
            Boolean bCommandSuccessful = true;

            ClearResults();
            UpdateMedReviewList.Clear();
            UpdateAllergyReviewList.Clear();
            UpdateProblemReviewList.Clear();

            //  Create XML
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);

            writer.WriteStartElement("RCExtRequest");
            writer.WriteAttributeString("version", "2.27");

            WriteRcopiaCallerXML(writer);

            writer.WriteStartElement("Request");

            writer.WriteElementString("Command", "get_review_status");

            writer.WriteStartElement("PatientList");
            writer.WriteStartElement("Patient");
            writer.WriteElementString("ExternalID", Patient.ToString());
            writer.WriteEndElement();
            writer.WriteEndElement();

            // LastUpdateDate is sent only when non-empty. A null value throws at the Length check
            // before anything is posted.
            if (LastUpdateDate.Length > 0)
                writer.WriteElementString("LastUpdateDate", LastUpdateDate);

            // Caps the reply at 40 entries through MaximumReviews.
            long MaxReviews = 40;
            writer.WriteElementString("MaximumReviews", MaxReviews.ToString());

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.Flush();

            xmlRequest = sb.ToString();
            xmlResponse = "";
            string post_data = "xml=" + m_HTTPBridge.UrlEncode(xmlRequest);

            // Unlike the update commands, this one posts to EngineDownloadURL.
            if (m_HTTPBridge.Post(EngineDownloadURL, post_data))
            {
                xmlResponse = m_HTTPBridge.GetResponse();

                String xmlParsedReply = m_XMLParser.GetXML(xmlResponse, "Response");
                bCommandSuccessful = ValidateXMLResponse(xmlParsedReply);
                if (bCommandSuccessful)
                {
                    LastClinicalReviewUpdateDate = m_XMLParser.GetTag(xmlParsedReply, "LastUpdateDate");
                    ArrayList PatientrReviewStatusList = m_XMLParser.GetRepeatingXML(xmlParsedReply, "PatientReviewStatus");
                    // Each PatientReviewStatus overwrites the same flags and lists, so with
                    // several entries the last one wins. With none, the flags keep their earlier
                    // values and the lists stay empty.
                    foreach (String xmlPatientReview in PatientrReviewStatusList)
                    {
                        String PatientID = m_XMLParser.GetTag(xmlPatientReview, "Patient");
                        // Two different extractions are used on purpose. GetXML returns the
                        // fragment searched for ReviewList, while GetTag returns the value from
                        // which Complete and HasRecords are read.
                        String xmlMedRevStatus = m_XMLParser.GetXML(xmlPatientReview, "MedicationReviewStatus");
                        String MedReviewStatus = m_XMLParser.GetTag(xmlPatientReview, "MedicationReviewStatus");
                        // Every yes/no field counts as 1 only for the exact text "y". Any other
                        // value, including an empty one, gives 0.
                        String boolstr = "y";
                        string Complete = m_XMLParser.GetTag(MedReviewStatus, "Complete");
                        if (String.Compare(Complete, boolstr) == 0)
                            iMedRevComplete = 1;
                        else
                            iMedRevComplete = 0;
                        string HasRecords = m_XMLParser.GetTag(MedReviewStatus, "HasRecords");
                        if (String.Compare(HasRecords, boolstr) == 0)
                            iMedRevHasRecords = 1;
                        else
                            iMedRevHasRecords = 0;
                        String xmlMedRevList = m_XMLParser.GetXML(xmlMedRevStatus, "ReviewList");
                        // The list is replaced only when a ReviewList was found. Otherwise it
                        // stays as cleared at the start of the call.
                        if (xmlMedRevList.Length > 0)
                            UpdateMedReviewList = m_XMLParser.GetRepeatingXML(xmlMedRevList, "Review");

                        // The allergy part mirrors the medication part, with Known in place of
                        // Complete.
                        String xmlAllergyRevStatus = m_XMLParser.GetXML(xmlPatientReview, "AllergyReviewStatus");
                        String AllergyReviewStatus = m_XMLParser.GetTag(xmlPatientReview, "AllergyReviewStatus");
                        string Known = m_XMLParser.GetTag(AllergyReviewStatus, "Known");
                        if (String.Compare(Known, boolstr) == 0)
                            iAllergyRevKnown = 1;
                        else
                            iAllergyRevKnown = 0;
                        string AllergyRecords = m_XMLParser.GetTag(AllergyReviewStatus, "HasRecords");
                        if (String.Compare(AllergyRecords, boolstr) == 0)
                            iAllergyRevHasRecords = 1;
                        else
                            iAllergyRevHasRecords = 0;
                        String xmlAllergyRevList = m_XMLParser.GetXML(xmlAllergyRevStatus, "ReviewList");
                        if (xmlAllergyRevList.Length > 0)
                            UpdateAllergyReviewList = m_XMLParser.GetRepeatingXML(xmlAllergyRevList, "Review");

                        // The problem part reads only HasRecords and the ReviewList.
                        String xmlProblemRevStatus = m_XMLParser.GetXML(xmlPatientReview, "ProblemReviewStatus");
                        String ProblemReviewStatus = m_XMLParser.GetTag(xmlPatientReview, "ProblemReviewStatus");
                        string ProblemRecords = m_XMLParser.GetTag(ProblemReviewStatus, "HasRecords");
                        if (String.Compare(ProblemRecords, boolstr) == 0)
                            iProblemRevHasRecords = 1;
                        else
                            iProblemRevHasRecords = 0;
                        String xmlProblemRevList = m_XMLParser.GetXML(xmlProblemRevStatus, "ReviewList");
                        if (xmlProblemRevList.Length > 0)
                            UpdateProblemReviewList = m_XMLParser.GetRepeatingXML(xmlProblemRevList, "Review");
                    }
                }
            }
            else
            {
                ErrorCode = "";
                ErrorText = m_HTTPBridge.GetResponse();
                bCommandSuccessful = false;
            }
            return bCommandSuccessful;
        }

        public String GetLastClinicalReviewUpdateDate()
        {
            return LastClinicalReviewUpdateDate;
        }

        public int GetMedReviewComplete()
        {
            return iMedRevComplete;
        }

        public int GetMedReviewHasRecords()
        {
            return iMedRevHasRecords;
        }

        public int GetMedReviewCount()
        {
            return UpdateMedReviewList.Count;
        }

        /// <summary>
        /// Valid indexes run from 0 to GetMedReviewCount()-1.
        /// </summary>
        public String GetMedReview(int i)
        {
            return UpdateMedReviewList[i].ToString();
        }

        public int GetAllergyReviewKnown()
        {
            return iAllergyRevKnown;
        }

        public int GetAllergyReviewHasRecords()
        {
            return iAllergyRevHasRecords;
        }

        public int GetAllergyReviewCount()
        {
            return UpdateAllergyReviewList.Count;
        }

        /// <summary>
        /// Valid indexes run from 0 to GetAllergyReviewCount()-1.
        /// </summary>
        public String GetAllergyReview(int i)
        {
            return UpdateAllergyReviewList[i].ToString();
        }

        public int GetProblemReviewHasRecords()
        {
            return iProblemRevHasRecords;
        }

        public int GetProblemReviewCount()
        {
            return UpdateProblemReviewList.Count;
        }

        /// <summary>
        /// Valid indexes run from 0 to GetProblemReviewCount()-1.
        /// </summary>
        public String GetProblemReview(int i)
        {
            return UpdateProblemReviewList[i].ToString();
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are compiled only when DEBUG
        /// is defined. In other builds the calls disappear along with their argument evaluation.
        /// </summary>
        [Conditional("DEBUG")]
        private void WriteOutExcepetionTrace(String output)
        {
            if (!String.IsNullOrEmpty(output))
            {
                // The file is opened in append mode, so every trace line accumulates in the same
                // file.
                using (StreamWriter sw = new StreamWriter(@"C:\TEMP\eRxTracer.txt", true))
                {
                    // Each line is stamped with the date, then the time to ten-thousandths of a
                    // second, a tab and the message.
                    sw.Write(DateTime.Today.ToString("MM/dd/yyyy") + " ");
                    sw.Write(DateTime.Now.ToString("HH:mm:ss:ffff"));
                    sw.Write("\t");
                    sw.WriteLine(output);
                }
            }
        }

        /// <summary>
        /// Shows the sign-on URL in the embedded browser, creating the window if none is alive.
        /// Both delegates are reassigned on every call. Any exception is caught and dropped, which
        /// leaves ErrorText untouched.
        /// </summary>
        void InvokeBrowser(string url, string proxyURL)
        {
            try
            {
                // A new window is created only when none exists or the old one was disposed.
                // Otherwise the open window is reused.
                if ((m_browser == null) || (m_browser.IsDisposed))
                    m_browser = new TalbeRelBrowser.EmbeddedBrowserWindow(new TalbeRelBrowser.EmbeddedBrowserHelper(), null, 0, "", proxyURL);

                // The URL is set on every call, so a reused window loads the new sign-on link.
                m_browser.URL = url;
                //  Assign a ProcessErrorTextDelegate so that our browser can update our error text
                m_browser.AssignProcessErrorTextDelegate(error =>
                {        
                    ErrorText = error;
                });

                //  Assign a SendMessageDelegate so that our browser tell us when it's been closed.
                m_browser.AssignSendMessageDelegate((wParam, lParam) =>
                {
                    //  Notify that it's been closed.
                    Win32Wrapper.PostMessage(m_hParentWindow, AppConstants.WSIM_ERX_MESSAGE, wParam, lParam);
                });

                // Shown modeless with the parent handle wrapped as owner. A window that is already
                // visible is not shown again.
                if (!m_browser.Visible)
                    m_browser.Show(new WindowWrapper(m_hParentWindow));

                // A minimized window is passed to ShowWindow so that a repeated sign-on brings it
                // back into view.
                if (m_browser.WindowState == FormWindowState.Minimized)
                    Win32Wrapper.ShowWindow(m_browser.Handle, 9u);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the hashed sign-on link and opens it in the browser. It returns false only when
        /// ErrorText is non-empty once InvokeBrowser returns.
        /// </summary>
        public Boolean SingleSignOn(long PatientId, eRxMode eMode, String proxyURL)
        {
            Boolean bCommandSuccessful = true;
            String bLimp = "n";
            String sStartupScreen = "";
            
            ClearResults();

            // PatientInst is handled exactly like Patient here.
            if ((eMode == eRxMode.Patient) || (eMode == eRxMode.PatientInst))
            {
                sStartupScreen = "patient";
            }
            else if (eMode == eRxMode.Messages)
            {
                sStartupScreen = "message";
                bLimp = "y";
            }
            else if (eMode == eRxMode.Reports)
            {
                sStartupScreen = "report";
                bLimp = "y";
            }

            // Values are appended as they are, without URL encoding, so the hash is computed over
            // exactly the text that goes into the URL.
            String param = "rcopia_portal_system_name=";
            param += m_VendorName;
            param += "&rcopia_practice_user_name=";
            param += m_RcopiaPracticeName;
            param += "&rcopia_user_external_id=";
            param += m_CurUser.ToString();
            param += "&service=rcopia";
            param += "&action=login";
            param += "&startup_screen=";
            param += sStartupScreen;         
            // The patient parameters reuse the vendor name as the patient system name, with
            // PatientId as the external id.
            if ((eMode == eRxMode.Patient) || (eMode == eRxMode.PatientInst))
            {
                param += "&rcopia_patient_system_name=";
                param += m_VendorName;
                param += "&rcopia_patient_external_id=";
                param += PatientId.ToString();
            }
            param += "&allow_popup_screens=y&close_window=n";
            param += "&limp_mode=";
            param += bLimp;
            param += "&time=";

            // The UTC time is appended as twelve digits: month, day, two-digit year, 24-hour hour,
            // minute and second. It becomes part of the hashed text.
            String sUrl = param + DateTime.Now.ToUniversalTime().ToString("MMddyyHHmmss");

            // The MAC covers every parameter from rcopia_portal_system_name up to the time, but
            // not WebBrowserURL, and it is appended last.
            string md5 = GetMd5Hash(sUrl);
            sUrl += "&MAC=";
            sUrl += md5;

            String url = WebBrowserURL + "?" + sUrl;
            xmlRequest = url;
            
            // Cleared right before opening, so only an error reported during InvokeBrowser, such
            // as through the error delegate, turns the result false.
            ErrorText = String.Empty;
            InvokeBrowser(url, proxyURL);
            if (String.IsNullOrEmpty(ErrorText))
                bCommandSuccessful = true;
            else
                bCommandSuccessful = false;

            return bCommandSuccessful;
        }

        /// <summary>
        /// Adds one Type/Number pair per notification count to the caller's collection without
        /// clearing it. It returns true only if at least one pair was added.
        /// </summary>
        public Boolean GetNotifications(NameValueCollection NotificationStrings)
        {
            Boolean bNotification = false;

            ClearResults();

            //  Create XML
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);

            writer.WriteStartElement("RCExtRequest");
            writer.WriteAttributeString("version", "2.27");

            WriteRcopiaCallerXML(writer);

            writer.WriteStartElement("Request");

            writer.WriteElementString("Command", "get_notification_count");

            writer.WriteStartElement("Provider");
            // Notifications are counted for the current user, identified by m_CurUser and the
            // vendor name.
            writer.WriteElementString("ExternalID", m_CurUser.ToString());
            writer.WriteElementString("SystemName", m_VendorName);
            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.WriteEndElement();

            writer.Flush();

            xmlRequest = sb.ToString();
            xmlResponse = "";
            string post_data = "xml=" + m_HTTPBridge.UrlEncode(xmlRequest);

            // Posted to EngineDownloadURL, like the status request.
            if (m_HTTPBridge.Post(EngineDownloadURL, post_data))
            {
                xmlResponse = m_HTTPBridge.GetResponse();

                String xmlParsedReply = m_XMLParser.GetXML(xmlResponse, "Response");
                Boolean bCommandSuccessful = ValidateXMLResponse(xmlParsedReply);
                if (bCommandSuccessful)
                {
                    ArrayList NotificationCountList = m_XMLParser.GetRepeatingXML(xmlParsedReply, "NotificationCount");
                    foreach (String xmlNotification in NotificationCountList)
                    {
                        String Type = m_XMLParser.GetTag(xmlNotification, "Type");
                        String Number = m_XMLParser.GetTag(xmlNotification, "Number");
                        // An entry missing either its Type or its Number is skipped.
                        if ((Type.Length > 0) && (Number.Length > 0))
                        {
                            bNotification = true;
                            // NameValueCollection.Add keeps all values under one key. A Type that
                            // appears twice is therefore read back as a comma-separated list of
                            // both numbers.
                            NotificationStrings.Add(Type, Number);
                        }
                    }
                }
            }
            else
            {
                // A transport failure returns false, as does a server error or an empty reply.
                // Callers can tell a failure from "no notifications" by a non-empty ErrorText.
                ErrorCode = "";
                ErrorText = m_HTTPBridge.GetResponse();
                return false;
            }
            return bNotification;
        }

        /// <summary>
        /// Writes the Caller block and then two sibling elements at the current level. It must be
        /// called right after opening RCExtRequest. The vendor name is sent twice, as VendorName
        /// and as SystemName.
        /// </summary>
        private void WriteRcopiaCallerXML(XmlWriter writer)
        {
            writer.WriteStartElement("Caller");
            writer.WriteElementString("VendorName", m_VendorName);
            writer.WriteElementString("VendorPassword", m_VendorPassword);
            writer.WriteElementString("PracticeName", m_PracticeName);
            writer.WriteElementString("Application", m_ApplicationName);
            writer.WriteElementString("Version", m_ApplicationVersion);
            writer.WriteEndElement();
            writer.WriteElementString("RcopiaPracticeUsername", m_RcopiaPracticeName);
            writer.WriteElementString("SystemName", m_VendorName);
        }

        /// <summary>
        /// Takes a reply fragment and returns true for any non-empty Status other than "error". An
        /// empty fragment, a missing Status and an error Status each set a different ErrorText and
        /// return false.
        /// </summary>
        private Boolean ValidateXMLResponse(String xmlResponse)
        {
            Boolean bRetVal = false;
            if (xmlResponse.Length > 0)
            {
                String Status = m_XMLParser.GetTag(xmlResponse, "Status");
                if (Status.Length > 0)
                {
                    // Only the exact text "error" counts as failure. Any other status text counts
                    // as success.
                    if (Status.CompareTo("error") == 0)
                    {
                        // Code and Text both come from the same Error fragment. If that fragment
                        // is absent, both are whatever the parser returns for a missing tag.
                        ErrorCode = m_XMLParser.GetTag(m_XMLParser.GetXML(xmlResponse, "Error"), "Code");
                        ErrorText = m_XMLParser.GetTag(m_XMLParser.GetXML(xmlResponse, "Error"), "Text");
                    }
                    else
                    {
                        bRetVal = true;
                    }
                }
                else
                {
                    ErrorCode = "";
                    ErrorText = "Result returned from HTTP Post is an unexpected format";
                }
            }
            else
            {
                ErrorCode = "";
                ErrorText = "No result returned from HTTP Post";
            }
            return bRetVal;
        }

        /// <summary>
        /// Hashes the input with the vendor password appended, using UTF-8 bytes. The result is 32
        /// uppercase hex characters, two per byte of the 16-byte digest.
        /// </summary>
        private string GetMd5Hash(string input)
        {
            using (System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create())
            {
                string data = input + m_VendorPassword;

                // Convert the input string to a byte array and compute the hash.
                byte[] hash = md5Hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(data));

                // Create a new Stringbuilder to collect the bytes
                // and create a string.
                StringBuilder sBuilder = new StringBuilder();

                // Loop through each byte of the hashed data 
                // and format each one as a hexadecimal string.
                for (int i = 0; i < hash.Length; i++)
                {
                    // Each byte becomes two lowercase hex digits, for example 10 gives "0a". The
                    // final ToUpper turns that into "0A".
                    sBuilder.Append(hash[i].ToString("x2"));
                }

                // Return the hexadecimal string.
                return sBuilder.ToString().ToUpper();
            }
        }

        /// <summary>
        /// Resets only the error pair. xmlRequest, xmlResponse, the stamps, the lists and the flags
        /// are left for each method to handle.
        /// </summary>
        void ClearResults()
        {
            ErrorCode = "";
            ErrorText = "";
        }
    }

}
