using DataModel.DataTransferObject.Common;
using System;

namespace DataModel.DataTransferObject.Appointment
{
    /// <summary>
    /// Get the appointment(s) for specified provider and date
    /// </summary>
    public class GetAppointmentRequest
    {
        /// <summary>
        /// Provider ID
        /// </summary>
        public string ProviderId { set; get; }
        /// <summary>
        /// Appointment date
        /// </summary>
        public DateTime Date { set; get; }
    }
}
