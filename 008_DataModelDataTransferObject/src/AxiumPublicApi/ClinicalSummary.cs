using System.Runtime.Serialization;
using DataModel.DataTransferObject.Common;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    /// <summary>
    /// Clinical summary for one patient, with the document carried as text.
    /// </summary>
    [DataContract]
    public class ClinicalSummary : BaseDto
    {
        /// <summary>
        /// Patient ID in Axiums patient table
        /// </summary>
        [DataMember]
        public int patientId { get; set; }
        /// <summary>
        /// Clinical Summary in CCD format
        /// </summary>
        [DataMember]
        public string ccd { get; set; }
    }
}
