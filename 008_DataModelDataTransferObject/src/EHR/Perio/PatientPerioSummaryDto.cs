/*
 * Carries one computed perio summary for a patient: the summary's string key and description, the
 * name of the function that produced it, and that function's numeric result.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// A perio summary computed for a patient.
    /// </summary>
    [DataContract]
    public class PatientPerioSummaryDto : BaseDto
    {
        [DataMember]
        public int PatientId { get; set; }

        [DataMember]
        public string PerioSummaryId { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string FunctionName { get; set; }

        /// <summary>
        /// Held as a double, so a whole-number result such as a count of 12 arrives as 12.0.
        /// </summary>
        [DataMember]
        public double FunctionResult { get; set; }
    }
}
