/*
 * Wraps the MiPACSWorklist service proxy so callers get plain ints and bools. Init must run first
 * to create the proxy and set its Url. Each other call turns a missing proxy, a service exception
 * or an unparsable reply into 0 or false.
 */
using System;
using NordeTo.MiPACSWorklistBridge;
using System.Globalization;

namespace NordeTo
{
    public class MiPACSBridge
    {
        MiPACSWorklist workList;

        public bool Init(string url)
        {
            try
            {
                workList = new MiPACSWorklist();
                workList.Url = url;
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }

        public int InsertOrder(string patientId, string patientFirstName, string patientLastName, string patientGender, string patientDOB, 
            string procCode, int treatme2Id, string provFirstName, string provLastName)
        {
            int accessionNumber = 0;
            try
            {
                // Ids are sent as strings, and the reply is parsed as the accession number. Any
                // reply that is not an Int32, such as "" or "A12", yields 0.
                string retValue = workList.InsertOrder(patientId.ToString(CultureInfo.InvariantCulture), patientFirstName, patientLastName, 
                    patientGender, patientDOB, procCode, treatme2Id.ToString(CultureInfo.InvariantCulture), provFirstName, provLastName);

                if (!Int32.TryParse(retValue, out accessionNumber))
                    accessionNumber = 0;
            }
            catch(Exception)
            {
                return 0;
            }
            return accessionNumber;
        }

        public bool QueryAccessionNumber(int treatme2Id)
        {
            try
            {
                // Only a non-empty string reply counts as found; null or a non-string object
                // returns false.
                object o = workList.QueryAccessionNumber(treatme2Id);
                if (o is string && !String.IsNullOrEmpty(o.ToString()))
                    return true;
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        public int DeleteOrder(int treatme2Id)
        {
            int accessionNumber = 0;
            try
            {
                // Returns the number parsed from a string reply. It returns 0 when the reply is
                // empty, not a string or not numeric, or when the call throws.
                object o = workList.DeleteOrder(treatme2Id);
                if (o is string && !String.IsNullOrEmpty(o.ToString()))
                {
                    Int32.TryParse(o.ToString(), out accessionNumber);
                }
            }
            catch (Exception)
            {
                return accessionNumber;
            }
            return accessionNumber;
        }
    }
}
