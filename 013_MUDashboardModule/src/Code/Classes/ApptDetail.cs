/*
 * Holds one appointment's details as a plain data record with no logic: an appointment number, an
 * optional date, integer time, duration and clinic, the patient's name, chart, contact and address
 * fields, two sets of provider fields, the appointment code and its name, clinic and chair names
 * and a reason. Every member is an auto-property, so an unset one keeps its type's default: 0,
 * null, false or the enum's zero value.
 */
using System;
using MUDashboardModule.Code.Enums;

namespace MUDashboardModule.Code.Classes
{
    public class ApptDetail
    {
        /// <summary>
        /// Spelled with three p's; any code that binds this property by name must use that
        /// spelling.
        /// </summary>
        public Int32 Apppointment { get; set; }
        /// <summary>
        /// Nullable, so a record can carry no date at all.
        /// </summary>
        public DateTime? Date { get; set; }
        public Int32 Time { get; set; }
        public Int32 Duration { get; set; }

        public Int32 Clinic { get; set; }

        public String LastName { get; set; }
        public String FirstName { get; set; }
        public String PreferredName { get; set; }
        public String Chart { get; set; }
        /// <summary>
        /// Boolean here, while Patient, Labs and Prescription hold Flag as Int32.
        /// </summary>
        public Boolean Flag { get; set; }
        public Int32 Age { get; set; }
        public Gender Gender { get; set; }
        public String Address1 { get; set; }
        public String Address2 { get; set; }
        public String City { get; set; }
        public String Province { get; set; }
        public String Postal { get; set; }
        public String AreaCode { get; set; }
        public String Phone { get; set; }
        public String Ext { get; set; }
        public ContactAt ContactAt { get; set; }
        public String ContactTime { get; set; }
        public String Email { get; set; }

        public String Provider { get; set; }
        public String P1FirstName { get; set; }
        public String P1LastName { get; set; }
        public String P1Group { get; set; }
        /// <summary>
        /// The second provider has its own first name, last name and group, mirroring the P1 fields
        /// above.
        /// </summary>
        public String Provider2 { get; set; }
        public String P2FirstName { get; set; }
        public String P2LastName { get; set; }
        public String P2Group { get; set; }

        public String ApptCode { get; set; }
        public String ApptCodeName { get; set; }

        public String ClinicName { get; set; }
        public String ChairName { get; set; }

        public String Reason { get; set; }
    }
}
