/*
 * Plain data record for one prescription: ID, optional date, drug description, dose, frequency
 * text, a text total, a refill count, integer IsVoided, IsSentEDI and IsPrinted values, provider
 * fields, Appr names, a nested Patient and a flag.
 */
using System;
using MUDashboardModule.Code.Enums;

namespace MUDashboardModule.Code.Classes
{
    public class Prescription
    {

        public Int32 ID { get; set;}
        public DateTime? Date { get; set;}
        public String DrugDescription { get; set;}
        public String Dose { get; set;}
        public String DrugFrqDesc { get; set;}
        /// <summary>
        /// Held as text, not as a number.
        /// </summary>
        public String Total { get; set; }
        public Int32 Refills { get; set;}
        public Int32 IsVoided { get; set;}
        public String Provider { get; set;}
        public String PFirstName { get; set;}
        public String PLastName { get; set;}
        public String PGroup { get; set;}
        public String ApprFirst { get; set;}
        public String ApprLast { get; set;}
        public Patient Patient { get; set;}
        public Int32 Flag { get; set; }
        public Int32 IsSentEDI { get; set; }
        public Int32 IsPrinted { get; set; }
    }
}
