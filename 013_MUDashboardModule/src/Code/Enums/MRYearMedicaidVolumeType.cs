/*
 * Medicaid volume type codes for an MR year: EP, faculty, proxy.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum MRYearMedicaidVolumeType
    {
        EP = 0,
        Faculty = 1,
        Proxy = 2
    }
}
