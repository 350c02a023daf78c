using System;
using DbUpgradeUtils;
using Version = DbUpgradeUtils.Version;

namespace GalmeLix.Products.DorbetixSql
{
    class DorbetixVersionNumber
    {
        #region "version numbers"

        // All assigments for version number 20240100
        public static Version version20240100 = 
         new Version(
             System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Major,
             System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Minor,
             System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Build,
             System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Revision);
        // All assigments for version number 7130
        public static Version version71300 =
            new Version(7, 13, 0, 0);
        // All assigments for version number 7120
        public static Version version71200 = 
            new Version(7, 12, 0, 0);
        // All assigments for version number 7110
        public static Version version71100 =
            new Version(7, 11, 0, 0);

        // All assigments for version number 7101
        public static Version version71001 =
            new Version(7, 10, 1, 0);

        // All assigments for version number 7100
        public static Version version71000 =
            new Version(7, 10, 0, 0);

        // All assigments for version number 7092
        public static Version version70902 =
            new Version(7, 9, 2, 0);

        // All assigments for version number 7091
        public static Version version70901 =
            new Version(7, 9, 1, 0);

        // All assigments for version number 7090
        public static Version version70900 =
            new Version(7, 9, 0, 0);

        // All assigments for version number 7089
        public static Version version70809 =
            new Version(7, 8, 9, 0);

        // All assigments for version number 7086
        public static Version version70806 =
            new Version(7, 8, 6, 0);
        // All assigments for version number 7085
        public static Version version70805 =
            new Version(7, 8, 5, 0);
        // All assigments for version number 7083
        public static Version version70803 =
            new Version(7, 8, 3, 0);
        // All assigments for version number 7082
        public static Version version70802 =
            new Version(7, 8, 2, 0);
        // All assigments for version number 7081
        public static Version version70801 =
            new Version(7, 8, 1, 0);
        // All assigments for version number 7080
        public static Version version70800 =
            new Version(7, 8, 0, 0);
        // All assigments for version number 707
        public static Version version707 =
            new Version(7, 7, 0, 0);
        // All assigments for version number 706
        public static Version version706 =
            new Version(7, 6, 0, 0);
        // All assigments for version number 705
        public static Version version705 =
            new Version(7, 5, 0, 0);
        // All assigments for version number 704
        public static Version version704 =
            new Version(7, 4, 0, 0);
        // All assigments for version number 703
        public static Version version703 =
            new Version(7, 3, 0, 0);
        // All assigments for version number 702
        public static Version version702 =
            new Version(7, 2, 0, 0);
        // All assigments for version number 701
        public static Version version701 =
            new Version(7, 1, 0, 0);
        // All assigments for version number 700
        public static Version version700 =
            new Version(7, 0, 1, 0);
        // All assigments for version number 610
        public static Version version610 =
            new Version(6, 10, 1, 0);
        // All assigments for version number 606
        public static Version version606 =
            new Version(6, 6, 0, 0);
        // All assigments for version number 605
        public static Version version605 =
            new Version(6, 5, 8, 0);
        // All assigments for version number 604
        public static Version version604 =
            new Version(6, 4, 4, 0);

        #endregion

    }
}
