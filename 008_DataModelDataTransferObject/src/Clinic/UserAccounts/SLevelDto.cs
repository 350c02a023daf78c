/*
 * Carries one security level's number and description through data-contract serialization.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Clinic.UserAccounts;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Clinic.UserAccounts
{
    /// <summary>
    /// A security level (SLEVEL).
    /// </summary>
    [DataContract]
    public class SLevelDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
