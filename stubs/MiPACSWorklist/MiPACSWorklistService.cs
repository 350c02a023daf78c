// Stand-in for the imaging worklist bridge's web service, the server that part 003's
// NordeTo.MiPACSWorklistBridge.MiPACSWorklist proxy calls. The imaging system is not rebuilt:
// this small replacement keeps the worklist in memory, one order per treatment, and numbers the
// orders' accession numbers from 1.
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace MiPACSWorklist
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "MiPACSWorklistSoap")]
    public class MiPACSWorklistService : WebService
    {
        private const string Ns = "http://tempuri.org/MiPACSWorklist";

        private static readonly Dictionary<int, int> orders = new Dictionary<int, int>();
        private static int lastAccessionNumber;

        /// <summary>Adds (or replaces) the treatment's order and returns its accession number.</summary>
        [WebMethod, SoapDocumentMethod(Ns + "/InsertOrder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public string InsertOrder(string patientId, string patientFirstName, string patientLastName, string patientGender, string patientDOB,
            string procCode, string treatmentId, string provFirstName, string provLastName)
        {
            lock (orders)
            {
                orders[int.Parse(treatmentId)] = ++lastAccessionNumber;
                return lastAccessionNumber.ToString();
            }
        }

        /// <summary>The accession number of the treatment's order, or "" when it has none.</summary>
        [WebMethod, SoapDocumentMethod(Ns + "/QueryAccessionNumber", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public object QueryAccessionNumber(int treatmentId)
        {
            lock (orders)
                return orders.TryGetValue(treatmentId, out int number) ? number.ToString() : "";
        }

        /// <summary>Removes the treatment's order and returns the accession number it had, or "".</summary>
        [WebMethod, SoapDocumentMethod(Ns + "/DeleteOrder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public object DeleteOrder(int treatmentId)
        {
            lock (orders)
            {
                if (!orders.TryGetValue(treatmentId, out int number))
                    return "";
                orders.Remove(treatmentId);
                return number.ToString();
            }
        }
    }
}
