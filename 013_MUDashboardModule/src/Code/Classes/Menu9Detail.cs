/*
 * Plain data record of an AnsListRefCode, an optional date, a first name, a last name and a form
 * code.
 */
using System;

namespace MUDashboardModule.Code.Classes
{
    public class Menu9Detail
    {
        public String AnsListRefCode { get; set; }
        public DateTime? Date { get; set; }
        public String LastName { get; set; }
        public String FirstName { get; set; }
        public String FormCode { get; set; }
    }
}
