/*
 * Plain data record for one lab entry: the patient's identity fields copied flat, an ID, an
 * optional date, a description, provider name and group, ApprFirst/ApprLast names, a nested
 * Patient and an integer flag.
 */
using System;
using MUDashboardModule.Code.Enums;

namespace MUDashboardModule.Code.Classes
{

    public class Labs
    {
        public String FirstName { get; set; }
        public String PreferredName { get; set; }
        public String LastName { get; set; }
        public String Chart { get; set; }
        public DateTime? Birthdate { get; set; }
        public Int32 Age { get; set; }
        public Gender Gender { get; set; }
        public Int32 ID { get; set; }
        public DateTime? Date { get; set; }
        public String Description { get; set; }
        public String Provider { get; set; }
        public String PFirstName { get; set; }
        public String PLastName { get; set; }
        public String PGroup { get; set; }
        public String ApprFirst { get; set; }
        public String ApprLast { get; set; }
        /// <summary>
        /// A full Patient held beside the flat patient fields above; they are separate properties
        /// and nothing here keeps them in step.
        /// </summary>
        public Patient Patient { get; set; }
        public Int32 Flag { get; set; }
    }
}
