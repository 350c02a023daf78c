using System.Net;
using System.Runtime.Serialization;

namespace CommonLib.DataTransferObject
{
    /// <summary>
    /// The mail server settings of EMAILSET that a message is sent with by SMTP.
    /// </summary>
    [DataContract]
    public class SmtpSettingsDto
    {
        [DataMember]
        public string FromAddress { get; set; }

        [DataMember]
        public string FromDisplayName { get; set; }

        [DataMember]
        public string Server { get; set; }

        [DataMember]
        public int Port { get; set; }

        [DataMember]
        public bool UseSsl { get; set; }

        public NetworkCredential Credentials { get; set; }
    }
}
