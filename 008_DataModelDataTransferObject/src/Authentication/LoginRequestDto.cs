/*
 * Carries what a login call sends: the mode and calling application, several kinds of credentials,
 * and terminal and station fields.
 */
using System.Runtime.Serialization;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Authentication;
using DataModel.Enum.Common;

namespace DataModel.DataTransferObject.Authentication
{
    [DataContract]
    public class LoginRequestDto : BaseDto
    {
        [DataMember]
        public LoginMode LoginMode { get; set; }
        [DataMember]
        public CallingApplication CallingApplication { get; set; }
        [DataMember]
        public string Logon { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string Pin { get; set; }
        [DataMember]
        public string AdLogon { get; set; }
        [DataMember]
        public string Domain { get; set; }
        [DataMember]
        public string Terminal { get; set; }
        /// <summary>
        /// StationId is an int, but AudSID is a double, so AudSID round-trips as a floating-point
        /// number.
        /// </summary>
        [DataMember] 
        public int StationId { get; set; }
        [DataMember]
        public double AudSID { get; set; }
        [DataMember]
        public bool InstructorOnly { get; set; }
        /// <summary>
        /// Token sits beside the password, PIN and domain fields, and nothing here requires any one
        /// credential to be set.
        /// </summary>
        [DataMember]
        public string Token { get; set; }
    }
}
