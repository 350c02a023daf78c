using System;

namespace EprLib.DataTransferObject
{
    /// <summary>
    /// A patient's instance of a form.
    /// </summary>
    public class PatientFormDto
    {
        public int Id { get; set; }

        public int PatientId { get; set; }

        public int WebUserId { get; set; }

        public bool IsInactive { get; set; }

        public DateTime? Date { get; set; }
    }
}
