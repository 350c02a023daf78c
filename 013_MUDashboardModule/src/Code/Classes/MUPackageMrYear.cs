/*
 * Plain data record linking an integer user, year and stage to an integer PackageSettingId.
 */
using System;
using MUDashboardModule.Code.Enums;

namespace MUDashboardModule.Code.Classes
{
    public class MUPackageMrYear
    {
        public Int32 User { get; set; }
        public Int32 Year { get; set; }
        public Int32 Stage { get; set; }
        public Int32 PackageSettingId { get; set; }        
    }
}
