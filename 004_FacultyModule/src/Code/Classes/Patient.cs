/*
 * Holds the patient details attached to treatments and gradings.
 */
using System;

namespace FacultyModule.Code.Classes
{
    public class Patient
    {
        #region Properties
        public int ID { get; set; }
        public String FirstName { get; set; }
        public String LastName { get; set; }
        public String Chart { get; set; }
        public int Age { get; set; }
        public String Gender { get; set; }
        #endregion
    }
}
