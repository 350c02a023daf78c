/*
 * Holds one LABORDER row with its items and its LABOEXT row. The copy constructor copies the
 * scalar values but shares the LabItems collection and the LabOExts object with its source.
 * Changes made to those through either order therefore show in both.
 */
using System;
using System.Collections.Generic;

namespace OraDbContext.EHR
{
    /// <summary>
    /// A row of LABORDER, with its items and its extension row.
    /// </summary>
    public class LabOrder
    {
        public LabOrder()
        {
            // Only this constructor creates an empty list, so items can be added at once; LabOExts
            // stays null until it is set.
            LabItems = new List<LabItem>();
        }

        /// <summary>
        /// A snapshot of another order: its values, the same item list and extension.
        /// </summary>
        public LabOrder(LabOrder other)
        {
            Id = other.Id;
            Patient = other.Patient;
            CallingApplication = other.CallingApplication;
            CaseId = other.CaseId;
            ExternalId = other.ExternalId;
            CurrentItem = other.CurrentItem;
            Status = other.Status;
            LabOut = other.LabOut;
            CompletionDate = other.CompletionDate;
            DateOut = other.DateOut;
            TimeOut = other.TimeOut;
            User = other.User;
            Deleted = other.Deleted;
            // This assigns the reference and makes no copy: an item added through the snapshot
            // also appears in the source's list. A null list on the source stays null here.
            LabItems = other.LabItems;
            LabOExts = other.LabOExts;
        }

        public int Id { get; set; }
        public int Patient { get; set; }
        public string CallingApplication { get; set; }
        public string CaseId { get; set; }
        public string ExternalId { get; set; }
        public short CurrentItem { get; set; }
        public short Status { get; set; }
        public short LabOut { get; set; }
        public DateTime? CompletionDate { get; set; }
        public DateTime? DateOut { get; set; }
        public int TimeOut { get; set; }
        public int User { get; set; }
        public short Deleted { get; set; }
        public ICollection<LabItem> LabItems { get; set; }
        public LabOExt LabOExts { get; set; }
    }
}
