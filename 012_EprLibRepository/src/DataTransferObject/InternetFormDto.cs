using EprLib.Enum;
using System;

namespace EprLib.DataTransferObject
{
    /// <summary>
    /// One internet form of a web user: the form definition with the patient's instance of it.
    /// </summary>
    public class InternetFormDto
    {
        public int Id { get; set; }

        public int FormId { get; set; }

        public int PatientFormId { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public bool IsInactive { get; set; }

        public bool CanPatientCompleteForm { get; set; }

        public DateTime? Date { get; set; }

        public bool HasAccess { get; set; }

        public bool NeedAttention { get; set; }

        public InternetFormStatus FormStatus { get; set; }

        public bool ClassicForm { get; set; }
    }
}
