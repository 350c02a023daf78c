/*
 * Holds one grading record, with the people involved, its template, and flags and values such as
 * pass state, time spent and order.
 */
using System;

namespace FacultyModule.Code.Classes
{
    public class Grading
    {
        /// <summary>
        /// Creates every nested object, including a separate Instructor for HeldForUser. Code that
        /// reads their members right after construction then gets defaults instead of a null
        /// reference.
        /// </summary>
        public Grading()
        {
            Template = new Template();
            Provider = new Provider();
            Instructor = new Instructor();
            HeldForUser = new Instructor();
            Patient = new Patient();
        }
         
        #region Fields
        public Provider Provider { get; set; }
        public Instructor Instructor { get; set; }
        public Instructor HeldForUser {get; set;}
        public Patient Patient { get; set; }

        public Template Template { get; set; }
        public int ID { get; set; }
        public string Discipline { get; set; }
        public int Year { get; set; }
        public Boolean IsCompetency { get; set; }
        public Boolean IsIncomplete { get; set; }
        public Boolean IsPassed { get; set; }
        public int Deleted { get; set; }
        public double TimeSpent { get; set; }
        public String Date { get; set; }
        public int Order { get; set; }
        public string Comment { get; set; }
        public bool HasAccess { get; set; }
        
        #endregion
    }
}
