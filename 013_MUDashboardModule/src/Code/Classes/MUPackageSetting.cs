/*
 * Plain data record for a package setting: integer Id, Stage and Default, a description and a
 * PackageInfixName.
 */
using System;

namespace MUDashboardModule.Code.Classes
{
    public class MUPackageSetting
    {
        public Int32 Id { get; set; }
        public Int32 Stage { get; set; }
        public Int32 Default { get; set; }
        public String Description { get; set; }
        public String PackageInfixName { get; set; }
    }
}
