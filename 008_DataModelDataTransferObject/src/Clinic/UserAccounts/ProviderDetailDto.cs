using DataModel.DataTransferObject.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Clinic.UserAccounts
{
    /// <summary>
    /// The provider record of a user; Group is the provider group code.
    /// </summary>
    [DataContract]
    public class ProviderDetailDto : BaseDto
    {
        [DataMember]
        public string Group { get; set; }
    }
}
