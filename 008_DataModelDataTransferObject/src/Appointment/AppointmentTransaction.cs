/*
 * Holds the code and description of one procedure listed in an appointment's Treatments.
 */
namespace DataModel.DataTransferObject.Appointment
{
    public class AppointmentTransaction
    {
        public string ProcedureCode { get; set; }
        public string ProcedureDescription { get; set; }
    }
}
