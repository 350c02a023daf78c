namespace DataModel.Enum.Appointment
{
    /// <summary>
    /// The state of an appointment, stored as its number.
    /// </summary>
    public enum AppointmentType
    {

    }
}
