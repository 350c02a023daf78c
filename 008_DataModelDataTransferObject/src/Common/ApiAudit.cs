/*
 * Records which application and user made an API call, and exposes itself to log4net for the
 * thread that creates it.
 */
using log4net;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class ApiAudit : BaseDto
    {
        #region Constructors
        public ApiAudit()
        {
            // A newer instance created on the same thread replaces this entry in
            // ThreadContext.Properties.
            ThreadContext.Properties["apiAudit"] = this;
        }
        #endregion

        #region Public properties
        [DataMember]
        [Required]
        [MaxLength(50)]
        public string CallingApplication { get; set; }

        [DataMember]
        [Range(0, int.MaxValue)]
        public int UserId { get; set; }
        #endregion

        #region Public Methods
        public override string ToString()
        {
            // Renders both properties as JSON for log output.
            return JsonConvert.SerializeObject(this);
        }
        #endregion
    }
}
