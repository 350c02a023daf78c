using System.Linq;
using System.Runtime.Serialization;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Authentication;
using System.Collections.Generic;

namespace DataModel.DataTransferObject.Authentication
{
    /// <summary>
    /// Login result; UserDetail is a view on the first entry of UserDetails.
    /// </summary>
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
            // Throws if UserDetails was set to null; with an empty list it returns null.
            get { return UserDetails.FirstOrDefault(); }
            set {
                if (UserDetails == null) UserDetails = new List<UserDetailDto>();
                // Setting inserts at the front rather than replacing, so each set adds an entry
                // and a null value is added too.
                UserDetails.Insert(0, value);
                }
        }
        [DataMember]
        public int TicketId { get; set; }
        [DataMember]
        public List<UserDetailDto> UserDetails { get; set; }
    }
}
