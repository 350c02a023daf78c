/*
 * Sends form-encoded HTTP POST requests and keeps the text of the latest outcome, alongside plain
 * data classes for clinical records such as medications, problems, allergies, lab results, patient
 * and document details, measures, findings, alerts, procedures and form answers. A caller builds
 * the body, passing values through UrlEncode, then calls Post and reads the body or error text
 * with GetResponse. Each Post overwrites the one stored outcome, so GetResponse must be read after
 * the Post it belongs to and before the next one.
 */
using Pelnomex.Constants;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Web;
using System.Windows;

namespace Pelnomex.HTTPBridge
{
    public class HTTPBridge
    {
        /// <summary>
        /// Holds the last outcome of Post: the response body on success, otherwise status or
        /// exception text; null until Post first runs.
        /// </summary>
        private string m_response;

        /// <summary>
        /// Returns true only when the request is sent and the whole response is read without an
        /// exception. Content must already be in form-encoded name=value form.
        /// </summary>
        public bool Post(string URL, string Content)
        {
            try
            {
                //https://aws.amazon.com/blogs/developer/introducing-protocol-specific-ssl-configuration-on-net-framework/
                ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;

                WebRequest request = WebRequest.Create(URL);
                request.Method = "POST";
                string MyContent = Content;
                // ASCII turns any non-ASCII character into '?', so values should go through
                // UrlEncode first, which yields ASCII escapes (for example "é" becomes "%c3%a9").
                byte[] ContentByte = System.Text.Encoding.ASCII.GetBytes(MyContent);

                request.ContentType = "application/x-www-form-urlencoded";
                // The length comes from the encoded bytes, which must match exactly what is
                // written to the stream below.
                request.ContentLength = ContentByte.Length;

                //Send HttpRequest
                Stream newStream = request.GetRequestStream();
                newStream.Write(ContentByte, 0, ContentByte.Length);
                // The body is closed before GetResponse so the request is complete when the
                // response is read.
                newStream.Close();

                //Receive HttpResponse
                WebResponse response = request.GetResponse();
                // A response that is not HTTP would fail this cast and end in the general catch
                // below.
                Console.WriteLine(((HttpWebResponse)response).StatusDescription);
                newStream = response.GetResponseStream();
                StreamReader sr = new StreamReader(newStream);
                string responseValue = sr.ReadToEnd();
                // The whole body is buffered as one string, so the stored text is only as large as
                // the server's reply.
                m_response = responseValue;
                sr.Close();
                newStream.Close();
                response.Close();

                return true;
            }
            catch (WebException ex)
            {
                // ProtocolError means the server replied with a failure status and ex.Response
                // holds that reply, giving text such as "NotFound - Not Found"; closing it
                // releases the connection.
                if (ex.Status == WebExceptionStatus.ProtocolError){
                    m_response = ((HttpWebResponse)ex.Response).StatusCode.ToString() + " - " + ((HttpWebResponse)ex.Response).StatusDescription.ToString();
                    ex.Response.Close();
                }
                else
            {
                    // Other failures, such as a timeout or name lookup failure, have no response,
                    // so only the status name is kept.
                    m_response = ex.Status.ToString();
                }

                return false;
            }
            catch (Exception e)
            {
                // Stores the full exception text, including the stack trace, for failures outside
                // WebException, such as a malformed URL.
                m_response = e.ToString();
                return false;
            }
        }

        public string GetResponse()
        {
            return m_response;
        }

        /// <summary>
        /// Spaces become '+' and reserved characters are percent-escaped, so "a b&amp;c" becomes
        /// "a+b%26c".
        /// </summary>
        public string UrlEncode(string sInput)
        {
            return HttpUtility.UrlEncode(sInput);
        }
    }

    public class Medication
    {
        public string Text { get; set; }
        public string RxNorm { get; set; }
        public string Dose { get; set; }
        public string DrugFrqDesc { get; set; }
        /// <summary>
        /// Nullable dates let a start or end stay unset rather than holding a default date.
        /// </summary>
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public bool NegationInd { get; set; }
        public string RefusalReason { get; set; }
    }
    public class MedicalProblem
    {
        public string Text { get; set; }
        public string SNOMed { get; set; }
        public DateTime? OnSet { get; set; }
        public int Status { get; set; }
    }
    public class Allergy
    {
        public string Text { get; set; }
        public string SubstanceName { get; set; }
        public string SNOMed { get; set; }
        public DateTime? OnSet { get; set; }
        public string RxNorm { get; set; }
        public string Reaction { get; set; }
        public int Status { get; set; }
    }

    /// <summary>
    /// The constructor creates the nested objects, so callers can set their fields without null
    /// checks; Observations starts empty.
    /// </summary>
    public class Result
    {
        public Laboratory LaboratoryObj { get; set; }
        public List<Observation> Observations { get; set; }
        /// <summary>
        /// This is the top-level Request class, unlike Laboratory and Observation, which are nested
        /// in Result.
        /// </summary>
        public Request RequestObj { get; set; }
        public Result()
        {
            this.Observations = new List<Observation>();
            this.LaboratoryObj = new Laboratory();
            this.RequestObj = new Request();
        }

        public class Laboratory
        {
            public string Name { get; set; }
            public string StreetAddressLine { get; set; }
            public string City { get; set; }
            public string State { get; set; }
            public string PostalCode { get; set; }
            public string Country { get; set; }
        }

        public class Observation
        {
            public string Code { get; set; }
            public string Name { get; set; }
            public string Status { get; set; }
            public DateTime? ObservationDate { get; set; }
            public DateTime? AnalysisDate { get; set; }
            public string Value { get; set; }
            public string ReferenceRange { get; set; }
            public string Unit { get; set; }
            public string AbnormalFlagCode { get; set; }
            public string AbnormalFlagName { get; set; }
        }
    }

    public class Request
    {
        public string Code { get; set; }
        public string DisplayName { get; set; }
        public DateTime? DateTime { get; set; }
        public string Status { get; set; }
    }

    public class Patient
    {
        public List<string> GivenName { get; set; }
        public string FamilyName { get; set; }
        /// <summary>
        /// Not nullable, so an unset birth date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime BirthDate { get; set; }
        public Patient()
        {
            // Starts empty so given names can be added one by one; a patient may have several.
            this.GivenName = new List<string>();
        }
    }

    public class DocInfo
    {
        public string InstName { get; set; }
        public DateTime Date { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Postal { get; set; }
        public Patient Patient { get; set; }
        /// <summary>
        /// Creating the Patient here means Patient is non-null unless a caller replaces it.
        /// </summary>
        public DocInfo()
        {
            this.Patient = new Patient();
        }
    }

    public class Measure
    {
        public string Title { get; set; }
        public string NeutralId { get; set; }
        public string Version { get; set; }
        public string SpecificId { get; set; }
    }

    public class Finding
    {
        public string Code { get; set; }
        public string AnsText { get; set; }
        public string Unit { get; set; }
        public string Text { get; set; }
        public DateTime? Date { get; set; }
    }

    public class Alert
    {
        public string SNOCode { get; set; }
        public string Description { get; set; }
        public DateTime? OnsetDate { get; set; }
        public DateTime? AddDateTime { get; set; }
        public int Status { get; set; }
    }

    public class Procedure
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string CodeSet { get; set; }
        public string DispositionCode { get; set; }
        public DateTime? Date { get; set; }
        public bool NegationInd { get; set; }
    }

    public class FormAnswer
    {
        public string Code { get; set; }
        public string AnsText { get; set; }
        public string AnsList { get; set; }
        public string AnsListDesc { get; set; }
        public string CodeSet { get; set; }
        public DateTime? AnsDate { get; set; }
        public DateTime? Date { get; set; }
        public bool InterventionOrder { get; set; }
        public bool InterventionPerformed { get; set; }
        public bool NegationInd { get; set; }
    }
}
