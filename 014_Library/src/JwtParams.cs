/*
 * Settable holder for string values, a key, org, app and user ids, module name, start and end
 * dates, a date label, plus one boolean flag.
 */
namespace Library
    {
    public class JwtParams
        {
        public string JwtKey { get; set; }
        public string Orgname { get; set; }
        public string AppId { get; set; }
        public string UserId { get; set; }
        public string ModuleName { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string DateLabel { get; set; }
        public bool FacultyAppAvail { get; set; }
        }
    }
