/*
 * Holds one LABITEM row. Besides the empty constructor, a copy constructor takes over every
 * property of another item, so a caller can copy an item and then change only the copy's fields.
 */
using System;

namespace OraDbContext.EHR
{
    /// <summary>
    /// A row of LABITEM: one item of a lab order; a redo adds a new item.
    /// </summary>
    public class LabItem
    {
        public const string tableName = "LABITEM";

        public LabItem()
        {
        }

        /// <summary>
        /// Copies each of the sixteen properties. All of them are value types or strings, so later
        /// assignments to the copy leave the source unchanged. A null other throws
        /// NullReferenceException.
        /// </summary>
        public LabItem(LabItem other)
        {
            LabOrder = other.LabOrder;
            Item = other.Item;
            Provider = other.Provider;
            Date = other.Date;
            Text = other.Text;
            LabOut = other.LabOut;
            Redo = other.Redo;
            RedoItem = other.RedoItem;
            DateIn = other.DateIn;
            TimeIn = other.TimeIn;
            DateOut = other.DateOut;
            TimeOut = other.TimeOut;
            User = other.User;
            ApprovalUser = other.ApprovalUser;
            ApprovalDate = other.ApprovalDate;
            Deleted = other.Deleted;
        }

        public int LabOrder { get; set; }
        public short Item { get; set; }
        public int Provider { get; set; }
        public DateTime Date { get; set; }
        public string Text { get; set; }
        public short LabOut { get; set; }
        public short Redo { get; set; }
        public short RedoItem { get; set; }
        public DateTime? DateIn { get; set; }
        /// <summary>
        /// TimeIn and TimeOut are ints kept apart from the nullable dates DateIn and DateOut.
        /// </summary>
        public int TimeIn { get; set; }
        public DateTime? DateOut { get; set; }
        public int TimeOut { get; set; }
        public int User { get; set; }
        public int ApprovalUser { get; set; }
        public DateTime? ApprovalDate { get; set; }
        public short Deleted { get; set; }
    }
}
