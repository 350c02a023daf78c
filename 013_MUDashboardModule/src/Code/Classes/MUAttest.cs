/*
 * Plain data record of integers: user, year, measure and sub-measure, plus the Core, Attest and
 * Exclusion values for that measure.
 */
using System;
using MUDashboardModule.Code.Enums;

namespace MUDashboardModule.Code.Classes
{
    public class MUAttest
    {
        public Int32 User { get; set; }
        public Int32 Year { get; set; }
        public Int32 Measure { get; set; }
        public Int32 SubMeasure { get; set; }
        public Int32 Core { get; set; }
        public Int32 Attest { get; set; }
        public Int32 Exclusion { get; set; }
    }
}
