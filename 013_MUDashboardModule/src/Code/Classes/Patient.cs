/*
 * Plain data record for one patient: identity, optional birthdate, age, gender, an integer flag,
 * an address that includes county and country, phone and contact preferences, email, and the
 * integer values Exclusion, Exception and Denominator. Labs and Prescription embed it through
 * their Patient property.
 */
using System;
using MUDashboardModule.Code.Enums;

namespace MUDashboardModule.Code.Classes
{
    public class Patient
    {
        public Int32 ID { get; set; }
        public String FirstName { get; set; }
        public String PreferredName { get; set; }
        public String LastName { get; set; }
        public String Chart { get; set; }
        /// <summary>
        /// Birthdate is nullable, while Age is a separate Int32 that nothing here derives from it.
        /// </summary>
        public DateTime? Birthdate { get; set; }
        public Int32 Age { get; set; }
        public Gender Gender { get; set; }
        public Int32 Flag { get; set; }
        public String Address1 { get; set; }
        public String Address2 { get; set; }
        public String City { get; set; }
        public String Province { get; set; }
        public String Postal { get; set; }
        public String County { get; set; }
        public String Country { get; set; }
        public String AreaCode { get; set; }
        public String Phone { get; set; }
        public String Ext { get; set; }
        public ContactAt ContactAt { get; set; }
        public String ContactTime { get; set; }
        public String Email { get; set; }

        public Int32 Exclusion { get; set; }

        public Int32 Exception { get; set; }
        public Int32 Denominator { get; set; }
    }
}
