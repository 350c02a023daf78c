using EprLib.Enum;

namespace EprLib.DataTransferObject
{
    /// <summary>
    /// One spreadsheet column of a form item, defined on the form or added by the patient.
    /// </summary>
    public class ColumnHeaderDto
    {
        public ColumnType ColumnType { get; set; }

        public int FormColumnId { get; set; }

        public int PatientColumnId { get; set; }

        public bool IsArchived { get; set; }

        public int Order { get; set; }

        public bool CanChangeText { get; set; }

        public bool CanDelete { get; set; }

        public PatientFormItemDto DefaultAnswer { get; set; }
    }
}
