/*
 * Holds one patient's answer to a form item as plain settable properties, tied to the item by
 * FormItemId. AnswerDate and Date are nullable, so an unset date stays null instead of
 * DateTime.MinValue.
 */
using EprLib.Enum;
using System;

namespace EprLib.DataTransferObject
{
    /// <summary>
    /// A patient's answer to one form item.
    /// </summary>
    public class PatientFormItemDto
    {
        public int Id { get; set; }

        public int FormItemId { get; set; }

        public int PatientColumnId { get; set; }

        public int UserId { get; set; }

        public AnswerType AnswerType { get; set; }

        public AnswerYesNo AnswerYesNo { get; set; }

        public DateTime? AnswerDate { get; set; }

        public string AnswerText { get; set; }

        public string AnswerListDescription { get; set; }

        public DateTime? Date { get; set; }

        public int Time { get; set; }

        public bool IsArchived { get; set; }

        public bool IsApproved { get; set; }

        public int AuditNumber { get; set; }
    }
}
