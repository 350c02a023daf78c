/*
 * Holds the signed-in user's profile, station details and per-area approval settings as an
 * IPrincipal whose Identity is assigned by callers. The approval values are stored as ints, and
 * LoginStatus tracks where the sign-in stands. Apart from the constructor, the properties only
 * hold values that callers set.
 */
using System;
using System.Security.Principal;
using FacultyModule.Code.Enums; 

namespace FacultyModule.Code.Classes
{
    /// <summary>
    /// Binary serialization of this object also requires the assigned Identity instance to be
    /// serializable.
    /// </summary>
    [Serializable]
    public class UserData : IPrincipal
    {
        // Interface Structures
        public IIdentity Identity { get; set; }

        // User Structures
        public int UserID { get; set; }
        public string Logon { get; set; }
        public string Name { get; set; }
        public string PracticeID { get; set; }
        public string ClinicID { get; set; }
        public int StationID { get; set; }
        public string TerminalName { get; set; }
        public int IsInstructor { get; set; }

        // Approval Structures
        public int ApprovePlanTx { get; set; }
        public int ApproveCompTx { get; set; }
        public int ApproveExistingTx { get; set; }
        public int ApproveNotes { get; set; }
        public int ApproveEHRForms { get; set; }
        public int ApproveProblems { get; set; }
        public int ApproveStartChks { get; set; }
        public int ApproveLetters { get; set; }
        public int ApprovePerio { get; set; }
        public int ApproveConditionTx { get; set; }

        // Login Status
        public LoginStatus LoginStatus { get; set; }

        /// <summary>
        /// Only Logon and LoginStatus are set here. Every other property starts at its default
        /// until a caller fills it in: 0 for the ints, and null for the strings and Identity.
        /// </summary>
        public UserData(string username)
        {
            Logon = username;
            LoginStatus = LoginStatus.Unknown;
        }

        // Interface withheld features (Not implemented)
        public bool IsInRole(string role)
        {
            throw new NotImplementedException("IsInRole not implemented. No need for roles at this point.");
        }
        public bool IsInAllRoles(params string[] roles)
        {
            throw new NotImplementedException("IsInAllRoles not implemented. No need for roles at this point.");
        }
        public bool IsInAnyRoles(params string[] roles)
        {
            throw new NotImplementedException("IsInAnyRoles not implemented. No need for roles at this point.");
        }
    }
}
