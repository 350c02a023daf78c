/*
 * Holds one alert-check outcome. Two results are equal when MedAlert and Type match, so
 * differences in Id or Description are ignored when results are compared or deduplicated.
 */
using System;
using System.Web;

namespace FacultyModule.Code.DataAccess
{
    public class AlertCheckResult
    {
        public int Id { get; set; }
        public AlertType Type { get; set; }
        public int MedAlert { get; set; }
        public string Description { get; set; }

        public override bool Equals(object obj)
        {
            AlertCheckResult alertCheckResult = obj as AlertCheckResult;
            if (alertCheckResult == null)
            {
                return false;
            }

            return alertCheckResult.MedAlert == MedAlert && alertCheckResult.Type == Type;
        }

        public override int GetHashCode()
        {
            // The hash XORs the same two fields that Equals compares, so equal objects hash alike;
            // for example, MedAlert 5 with a Type value of 3 hashes to 6.
            return MedAlert ^ (int)Type;
        }
    }
}
