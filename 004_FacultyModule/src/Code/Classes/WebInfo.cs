/*
 * Exposes the product name, admin name and version values from the GlobalResources class through
 * static members, so pages never read the resources directly.
 */
using Resources;

namespace FacultyModule.Code.Classes
{
    public class WebInfo
    {
        public static string ProductName
        {
            get { return GlobalResources.ProductName; }
        }

        public static string ProductAdminName
        {
            get { return GlobalResources.ProductAdminName; }
        }

        /// <summary>
        /// Appends "." and the build number only when asked. A numeric build is re-rendered through
        /// int, so "007" yields ".7", while a non-numeric one is appended unchanged.
        /// </summary>
        public static string GetVersion(bool includeBuildNumber = false)
        {
            var build = "";
            if (includeBuildNumber)
            {
                int buildNum;
                bool isNum = int.TryParse(GlobalResources.BuildNumber, out buildNum);
                // -- if the item cannot be parsed to an int; display it as is, else use the int.
                build = includeBuildNumber ? "." + (isNum ? buildNum.ToString() : GlobalResources.BuildNumber) : "";
            }
            return GlobalResources.AppVersion + build;
        }
        public static string GlobalAxiumVersion
        {
            get { return GlobalResources.dorbeTixVersion.Trim(); }
        }

        public static int OrderToGetAxiumVersion
        {
            // The trimmed resource value must be an integer string, or Convert.ToInt32 throws
            // FormatException.
            get { return System.Convert.ToInt32(GlobalResources.OrderToGetDorbetixVersion.Trim()); }
        }
    }
}
