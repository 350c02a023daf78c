/*
 * Describes one conflict by exception type, available clinic number, patient name and chart.
 * ErrorDto carries a list of these.
 */
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class CteConflict : BaseDto
    {

        [DataMember]
        public string ExceptionType { get; set; }

        [DataMember]
        public long AvailableClinic { get; set; }

        [DataMember]
        public string PatientName { get; set; }

        [DataMember]
        public string Chart { get; set; }
    }
}
