/*
 * Plain data record pairing an AnsYes value and an optional date with a first name, a last name
 * and a form code.
 */
using System;
using MUDashboardModule.Code.Enums;

namespace MUDashboardModule.Code.Classes
{
    public class AttestationDetail
    {
        public AnsYes AnsYes { get; set; }
        public DateTime? Date { get; set; }
        public String LastName { get; set; }
        public String FirstName { get; set; }
        public String FormCode { get; set; }
    }
}
