/*
 * Carries what a logout call sends: the calling application, the user by logon and id, the
 * terminal and station fields, and a ticket number. TicketId has the same name and type as the one
 * LoginResultDto returns.
 */
using System.Runtime.Serialization;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;

namespace DataModel.DataTransferObject.Authentication
{
    [DataContract]
    public class LogoutRequestDto : BaseDto
    {
        [DataMember]
        public CallingApplication CallingApplication { get; set; }
        [DataMember]
        public string Logon { get; set; }
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public string Terminal { get; set; }
        [DataMember]
        public int StationId { get; set; }
        [DataMember]
        public double AudSID { get; set; }
        [DataMember]
        public int TicketId { get; set; }
    }
}
