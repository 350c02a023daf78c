/*
 * Each property looks its name up, for Culture, in the shared ResourceManager, which is created on
 * first use; a null Culture means the current UI culture.
 */
using System.Globalization;
using System.Resources;

namespace NordeTo.Resources
{
    /// <summary>The messages of part 003, from the embedded ResourceString.resx.</summary>
    internal class ResourceString
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("NordeTo.Resources.ResourceString", typeof(ResourceString).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// GetString returns null when the name is not in the resource file.
        /// </summary>
        internal static string SurgeryDrugsRequired => ResourceManager.GetString("SurgeryDrugsRequired", Culture);
        internal static string ApptPtCaseDeleted => ResourceManager.GetString("ApptPtCaseDeleted", Culture);
        internal static string ApptIsInactive => ResourceManager.GetString("ApptIsInactive", Culture);
        internal static string AppointmentApproved => ResourceManager.GetString("AppointmentApproved", Culture);
        internal static string AppointmentHasNoBMI => ResourceManager.GetString("AppointmentHasNoBMI", Culture);
    }
}
