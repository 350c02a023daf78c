using System.Web.Services;
using System.Web.Services.Protocols;

// Client of the imaging worklist bridge's web service, in the form of a generated web
// reference, with the operations NordeTo.MiPACSBridge uses. The caller sets Url.
namespace NordeTo.MiPACSWorklistBridge
{
    [WebServiceBinding(Name = "MiPACSWorklistSoap", Namespace = MiPACSWorklist.Namespace)]
    public class MiPACSWorklist : SoapHttpClientProtocol
    {
        public const string Namespace = "http://tempuri.org/MiPACSWorklist";

        /// <summary>Adds an order to the worklist; the reply is its accession number.</summary>
        [SoapDocumentMethod(Namespace + "/InsertOrder", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public string InsertOrder(string patientId, string patientFirstName, string patientLastName, string patientGender, string patientDOB,
            string procCode, string treatmentId, string provFirstName, string provLastName)
        {
            return (string)Invoke("InsertOrder", new object[] { patientId, patientFirstName, patientLastName, patientGender, patientDOB,
                procCode, treatmentId, provFirstName, provLastName })[0];
        }

        /// <summary>The accession number of the treatment's order, or empty when it has none.</summary>
        [SoapDocumentMethod(Namespace + "/QueryAccessionNumber", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public object QueryAccessionNumber(int treatmentId)
        {
            return Invoke("QueryAccessionNumber", new object[] { treatmentId })[0];
        }

        /// <summary>Removes the treatment's order; the reply is the accession number it had.</summary>
        [SoapDocumentMethod(Namespace + "/DeleteOrder", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public object DeleteOrder(int treatmentId)
        {
            return Invoke("DeleteOrder", new object[] { treatmentId })[0];
        }
    }
}
