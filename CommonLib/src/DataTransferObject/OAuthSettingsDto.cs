using System.Runtime.Serialization;

namespace CommonLib.DataTransferObject
{
    /// <summary>
    /// The registered application that mail is sent as when the mail account signs in with OAuth
    /// (client credentials) instead of an SMTP password.
    /// </summary>
    [DataContract]
    public class OAuthSettingsDto
    {
        [DataMember]
        public string ClientID { get; set; }

        [DataMember]
        public string TenantID { get; set; }

        [DataMember]
        public string ClientSecret { get; set; }

        [DataMember]
        public string Scope { get; set; }

        [DataMember]
        public string WebServiceURL { get; set; }
    }
}
