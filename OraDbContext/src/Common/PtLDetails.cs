/*
 * Carries one PTLDETAILS row as plain settable properties with no behaviour of its own; the
 * document's bytes are kept apart, in PtLContent.
 */
using System;

namespace OraDbContext.Common
{
    /// <summary>
    /// A row of PTLDETAILS: a document filed for a patient.
    /// </summary>
    public class PtLDetails
    {
        public int Id { get; set; }
        public int Patient { get; set; }
        public int User { get; set; }
        public DateTime Date { get; set; }
        public int OwnerType { get; set; }
        public int Type { get; set; }
        public DateTime ModifiedDate { get; set; }
        public DateTime AddDateTime { get; set; }
        /// <summary>
        /// Deleted is an int here, while Patient.Deleted is a bool.
        /// </summary>
        public int Deleted { get; set; }
        public int AtTab { get; set; }
        public string FileExt { get; set; }
        public string Description { get; set; }
        public int StationId { get; set; }
        public int Status { get; set; }
    }
}
