/*
 * Wraps hand-built XML fragments in a SOAP envelope, posts them over HTTP and reads back the
 * reply. POSTRVCRequest builds a body from an action name, a user name, a Patient and a
 * GeneralPractitioner. POSTRequest wraps that body through CreateSOAPXMLDocument, sends it and
 * returns the raw response text. POSTRVCRequest then reports success only when the reply's body
 * text is OK. Calls share no instance state; only LogToFile touches a shared file.
 */
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Pelnomex.SOAPAPI
{
    /// <summary>
    /// Plain value holder whose string fields are copied verbatim into the Patient element by
    /// SerializePatientToXML.
    /// </summary>
    public struct Patient
    {
        public String ID;
        public String Birthdate;
        public String Gender;
        public String Name;
        public String Address;
        public String ZIP;
        public String City;
        public String Phone;
        public String Mobile;
        public String BSN;
        public String Deceased;
        public String Chart;

        public Patient(String ID, String Birthdate, String Gender, String Name, String Address, String ZIP,
            String City, String Phone, String Mobile, String BSN, String Deceased, String Chart)
        {
            this.ID = ID;
            this.Birthdate = Birthdate;
            this.Gender = Gender;
            this.Name = Name;
            this.Address = Address;
            this.ZIP = ZIP;
            this.City = City;
            this.Phone = Phone;
            this.Mobile = Mobile;
            this.BSN = BSN;
            this.Deceased = Deceased;
            this.Chart = Chart;
        }
    }

    /// <summary>
    /// Plain value holder that SerializeGeneralPractitionerToXML writes out field by field.
    /// </summary>
    public struct GeneralPractitioner
    {
        public String Code;
        public String Name;
        public String Address;
        public String ZIP;
        public String City;
        public String Phone;
        public String Mobile;
        public String Email;

        public GeneralPractitioner(String Code, String Name, String Address, String ZIP,
            String City, String Phone, String Mobile, String Email)
        {
            this.Code = Code;
            this.Name = Name;
            this.Address = Address;
            this.ZIP = ZIP;
            this.City = City;
            this.Phone = Phone;
            this.Mobile = Mobile;
            this.Email = Email;
        }
    }

    public class SOAPAPI
    {
        /// <summary>
        /// Inserts body unescaped, so callers must pass well-formed XML. Several sibling elements
        /// are allowed because the Body element becomes their single parent.
        /// </summary>
        public String CreateSOAPXMLStr(String body)
        {
            if (body is null)
                return null;
            return $"<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP:Envelope xmlns:SOAP=\"urn:schemas-xmlsoap-org:soap.v1\"><SOAP:Body>{body}</SOAP:Body></SOAP:Envelope>";
        }

        public XmlDocument CreateSOAPXMLDocument(String body)
        {
            if (body is null)
                return null;
            var xmlDocument = new XmlDocument();
            var soapXML = CreateSOAPXMLStr(body);
            // Throws XmlException if the body is not well-formed, so bad fragments fail here
            // before any network call.
            xmlDocument.LoadXml(soapXML);
            return xmlDocument;
        }

        public String POSTRequest(String url, String body, String soapAction = null, Boolean useSOAP12 = false, Boolean logToFile = false)
        {
            var doc = CreateSOAPXMLDocument(body);

            var req = (HttpWebRequest)WebRequest.Create(url);
            // With no explicit action, the URL itself is sent as the SOAPAction header value.
            req.Headers.Add("SOAPAction", soapAction ?? url);
            // The flag switches both this header and Accept between the SOAP 1.2 media type and
            // text/xml.
            req.ContentType = useSOAP12 ? "application/soap+xml;charset=\"utf-8\"" : "text/xml;charset=\"utf-8\"";
            req.Accept = useSOAP12 ? "application/soap+xml" : "text/xml";
            req.Method = "POST";
            // Sends the current process user's Windows credentials if the server asks for
            // authentication.
            req.UseDefaultCredentials = true;

            if (logToFile)
            {
                // Logs before sending, so a request that later fails on the network still appears
                // in the log.
                LogToFile("REQUEST: " + doc.InnerXml);
            }

            using (Stream stm = req.GetRequestStream())
            {
                doc.Save(stm);
            }

            String strOut;

            // GetResponse throws WebException for error status codes, so only successful replies
            // reach strOut.
            using (WebResponse response = req.GetResponse())
            {
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    strOut = reader.ReadToEnd();
                }
            }

            if (logToFile)
            {
                LogToFile("RESPONSE: " + strOut);
            }
            return strOut;
        }

        public static void LogToFile(String text)
        {
            // Relative path resolved against the current working directory; AppendText creates the
            // file if it is missing. Each call opens and closes the file.
            using (StreamWriter sw = File.AppendText("RVCLog.txt"))
            {
                sw.WriteLine(text);
            }
        }

        public static String SerializePatientToXML(Patient patient)
        {
            // SecurityElement.Escape returns null for null input, which interpolates as an empty
            // string, so a null field yields an empty element.
            var patientXML =
                $"<Patient><ID>{SecurityElement.Escape(patient.Chart)}</ID><Birthdate>{SecurityElement.Escape(patient.Birthdate)}</Birthdate><Gender>{SecurityElement.Escape(patient.Gender)}</Gender><Name>{SecurityElement.Escape(patient.Name)}</Name><Address>{SecurityElement.Escape(patient.Address)}</Address><ZIP>{SecurityElement.Escape(patient.ZIP)}</ZIP><City>{SecurityElement.Escape(patient.City)}</City><Phone>{SecurityElement.Escape(patient.Phone)}</Phone><Mobile>{SecurityElement.Escape(patient.Mobile)}</Mobile><BSN>{SecurityElement.Escape(patient.BSN)}</BSN><Deceased>{SecurityElement.Escape(patient.Deceased)}</Deceased></Patient>";
            return patientXML;
        }

        public static String SerializeGeneralPractitionerToXML(GeneralPractitioner generalPractitioner)
        {
            var generalPractitionerXML =
                $"<GeneralPractitioner><Code>{SecurityElement.Escape(generalPractitioner.Code)}</Code><Name>{SecurityElement.Escape(generalPractitioner.Name)}</Name><Address>{SecurityElement.Escape(generalPractitioner.Address)}</Address><ZIP>{SecurityElement.Escape(generalPractitioner.ZIP)}</ZIP><City>{SecurityElement.Escape(generalPractitioner.City)}</City><Phone>{SecurityElement.Escape(generalPractitioner.Phone)}</Phone><Mobile>{SecurityElement.Escape(generalPractitioner.Mobile)}</Mobile><Email>{SecurityElement.Escape(generalPractitioner.Email)}</Email></GeneralPractitioner>";
            return generalPractitionerXML;
        }

        public Boolean POSTRVCRequest(Int32 action, String username, String serviceUrl, Patient patient, GeneralPractitioner generalPractitioner, Boolean logToFile = false)
        {
            // An undefined value casts without error, and ToString then yields its digits, for
            // example "99".
            var act = ((SOAP_ACTION)action).ToString();
            var body = $"<Action>{act}</Action><UserName>{SecurityElement.Escape(username)}</UserName>{SerializePatientToXML(patient)}{SerializeGeneralPractitionerToXML(generalPractitioner)}";
            var soapAction = "AXIUM";
            var useSOAP12 = false;
            var response = POSTRequest(serviceUrl, body, soapAction, useSOAP12, logToFile);
            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(response);
            // Matches the qualified name literally, so a reply using another namespace prefix
            // finds no node and returns false.
            var resposeNodes = xmlDoc.GetElementsByTagName("SOAP:Body");
            if (resposeNodes.Count > 0)
            {
                // InnerText joins all descendant text. Both <SOAP:Body>OK</SOAP:Body> and
                // <SOAP:Body><R>OK</R></SOAP:Body> pass, but surrounding whitespace makes the
                // comparison fail.
                if (resposeNodes[0].InnerText == "OK")
                {
                    return true;
                }
            }
            return false;
        }
    }
}
