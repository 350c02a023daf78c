/*
 * Carries a login outcome, a ticket number and a list of user details; UserDetail is a view onto
 * the first entry of that list.
 */
using System.Linq;
using System.Runtime.Serialization;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Authentication;
using System.Collections.Generic;

namespace DataModel.DataTransferObject.Authentication
{
    [DataContract]
    public class LoginResultDto : BaseDto
    {
        public LoginResultDto()
        {
            UserDetails = new List<UserDetailDto>();
        }

        [DataMember]
        public LoginResult LoginResult { get; set; }
        [DataMember]
        public UserDetailDto UserDetail
        {
            // Returns null when the list is empty; with the list [a, b] it returns a.
            get { return UserDetails.FirstOrDefault(); }
            set {
                // DataContractSerializer skips constructors, so the list can still be null when
                // this member is read during deserialization.
                if (UserDetails == null) UserDetails = new List<UserDetailDto>();
                // Setting replaces the first entry, or adds one when the list is empty
                // and the value is not null.
                if (UserDetails.Count > 0) UserDetails[0] = value;
                else if (value != null) UserDetails.Add(value);
                }
        }
        [DataMember]
        public int TicketId { get; set; }
        [DataMember]
        public List<UserDetailDto> UserDetails { get; set; }
    }
}
