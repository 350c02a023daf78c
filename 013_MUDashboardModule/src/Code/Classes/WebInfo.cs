/*
 * Exposes product and version values from the GlobalResources resource class as static members.
 */
using System;

namespace MUDashboardModule.Code.Classes
{
    public class WebInfo
    {
        public static String ProductName { get { return Resources.GlobalResources.ProductName; } }

        /// <summary>
        /// Joins Version and SubVersion, splits the result on dots and keeps the first two parts.
        /// Example: "5.2" and ".10" give "5.2.10", which becomes "5.2". With two parts or fewer the
        /// result is empty.
        /// </summary>
        public static String GetShortVersion()
        {
            String FullVersion = (Resources.GlobalResources.Version + Resources.GlobalResources.SubVersion);
            String ShortVersion = "";

            String[] Arrays = FullVersion.Split('.');
            if (Arrays.Length > 2)
            {
                ShortVersion = ShortVersion + " " + Arrays[0] + "." + Arrays[1];
            }

            return ShortVersion.Trim();
        }

        public static String GetAppVersion()
        {
            return Resources.GlobalResources.AppVersion.Trim();
        }

        public static String GlobalAxiumVersion
        {
            get
            {
                return Resources.GlobalResources.axiUmVersion.Trim();
            }
        }

        public static Int32 OrderToGetAxiumVersion
        {
            get
            {
                // Throws FormatException when the resource text is not an integer.
                return Convert.ToInt32(Resources.GlobalResources.OrderToGetAxiumVersion.Trim());
            }
        }
    }
}
