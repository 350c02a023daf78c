/*
 * Carries one appointment's details as flat fields, with date, time and entry date held as
 * strings, and clinic, chair, provider, assistant and patient referenced by identifiers and codes.
 */
using System;

namespace FacultyModule.Code.Dto
{
    public class AppointDto
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Discipline { get; set; }
        public string Clinic { get; set; }
        public int ClinicStartCheckType { get; set; }
        public string ChairId { get; set; }
        public string Chair { get; set; }
        public string Type { get; set; }
        public string Reason { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string EntryDate { get; set; }
        public int UserId { get; set; }
        public string ProviderCode { get; set; }
        public int AssistantUserId { get; set; }
        public string AssistantCode { get; set; }
        public int PatientId { get; set; }
        /// <summary>
        /// RequiresStartChk and PtRequiresStartChk are ints rather than booleans, so callers
        /// compare numbers.
        /// </summary>
        public int RequiresStartChk { get; set; }
        public int PtRequiresStartChk { get; set; }
    }
}
