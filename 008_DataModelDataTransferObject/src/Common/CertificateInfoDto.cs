/*
 * Holds a certificate's serial number and issuer, plus effective and expiry dates that are
 * nullable, so either may be absent. No property carries a validation attribute, so
 * BaseDto.Validate yields no errors.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class CertificateInfoDto : BaseDto
    {
        #region Constructors
        public CertificateInfoDto()
        {
        }
        #endregion
        #region Public properties
        [DataMember]
        public string CertificateSerialNo { get; set; }

        [DataMember]
        public string CertificateIssuer { get; set; }

        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        [DataMember]
        public DateTime? ExpiryDate { get; set; }
        #endregion
    }
}
