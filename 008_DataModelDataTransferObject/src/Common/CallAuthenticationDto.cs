/*
 * Bundles what a call carries for authentication: a UTC date, database credentials, audit-log
 * parameters and a key held as bytes.
 */
using System;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class CallAuthenticationDto : BaseDto
    {
        public CallAuthenticationDto()
        {
            // A constructed instance starts with both nested DTOs non-null, so BaseDto.Validate
            // descends into them unless a caller sets them to null.
            DBCredentials = new DBCredentialsDto();
            AuditLogParam = new AuditLogParamDto();
        }

        #region Public Properties

        [DataMember]
        public DateTime? UtcDate { get; set; }

        [DataMember]
        public DBCredentialsDto DBCredentials { get; set; }

        [DataMember]
        public AuditLogParamDto AuditLogParam { get; set; }

        [DataMember]
        public byte[] AuthKey { get; set; }
        #endregion
    }
}
