/*
 * Holds one NOTES2 row as plain settable properties with no logic.
 */
using System;

namespace OraDbContext.EHR
{
    /// <summary>
    /// A row of NOTES2: a chart note.
    /// </summary>
    public class Notes2
    {
        public int PId { get; set; }
        /// <summary>
        /// ModifiedDateTime and AddDateTime are DateTimeOffset and carry an offset from UTC, while
        /// Date, AppDate and DeletionDate are plain DateTime. DeletionDate is the only date that
        /// may be null.
        /// </summary>
        public DateTimeOffset ModifiedDateTime { get; set; }
        public int TxId { get; set; }
        public int Site { get; set; }
        public string Text { get; set; }
        public int User { get; set; }
        public int Status { get; set; }
        public string Phase { get; set; }
        public int Seq { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public int AppUser { get; set; }
        public DateTime AppDate { get; set; }
        public string Code { get; set; }
        public int Type { get; set; }
        public int OtherId { get; set; }
        public int Module { get; set; }
        public int SectionNo { get; set; }
        public DateTime Date { get; set; }
        public DateTime? DeletionDate { get; set; }
        public int OrigId { get; set; }
        public DateTimeOffset AddDateTime { get; set; }
        public int IsTemplate { get; set; }
    }
}
