/*
 * Plain data record keyed by user, year and stage, with an optional date range, three enum fields
 * and a PDF file name with its bytes.
 */
using System;
using MUDashboardModule.Code.Enums;

namespace MUDashboardModule.Code.Classes
{
    public class MRYear
    {
        public Int32 User { get; set; }
        public Int32 Year { get; set; }
        public Int32 Stage { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public MRYearStatus Status { get; set; }
        public MRYearMedicaidVolumeType MedicaidVolumeType { get; set; }
        public MRYearSubmitted Submitted { get; set; }
        public String PDFName { get; set; }
        /// <summary>
        /// Raw PDF bytes; null until set.
        /// </summary>
        public byte [] PDFSummary { get; set; }
    }
}
