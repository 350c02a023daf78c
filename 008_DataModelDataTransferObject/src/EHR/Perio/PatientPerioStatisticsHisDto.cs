/*
 * Wraps one patient's perio statistics with an integer Id of the history row, so a list of these
 * carries the stored versions of those statistics.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// One history version of a patient's perio statistics.
    /// </summary>
    [DataContract]
    public class PatientPerioStatisticsHisDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Starts as an empty statistics object, so a new history entry can be filled in without a
        /// null check.
        /// </summary>
        [DataMember]
        public PatientPerioStatisticsDto PatientPerioStatistics { get; set; } = new PatientPerioStatisticsDto();
    }
}
