/*
 * Integer-valued enums for alert categories and for the fields an appointment list can be filtered
 * and ordered by.
 */
using System.Web.UI.WebControls;

namespace FacultyModule.Code.DataAccess
{
   /// <summary>
   /// Explicit values keep each member's number fixed even if members are reordered.
   /// </summary>
   public enum AlertType
    {
        Alert = 0,
        Allergy = 1,
        MedProblem = 2,
        Need = 3
    }

    public enum AppointmentFilterField
    {
        ProviderFirstName = 0,
        ProviderLastName = 1,
        ProviderCode = 2,
        PatientFirstName = 3,
        PatientLastName = 4
    }

    public enum AppointmentOrderBy
    {
        Provider = 0,
        Time = 1,
        Clinic = 2,
        Patient = 3,
        ChairState = 4
    }
}
