/*
 * Holds an instructor account's identity, level and status flags, plus a short display name.
 */
using System;

namespace FacultyModule.Code.Classes
{
    public class Instructor
    {
        #region Fields
        public int ID { get; set; }
        public String Logon { get; set; }
        public String FirstName { get; set; }
        public String LastName { get; set; }
        public string Level { get; set; }
        public string Producer { get; set; }
        public Boolean IsDeleted { get; set; }
        public Boolean IsExpired { get; set; }
        public Boolean IsNotEffective { get; set; }

	    public string FullName
	    {
		   get
		    {
				string fullName = "";

				// The result is empty when either name is null or the first name is blank.
				// Otherwise it is the first initial, ". " and the trimmed last name, so "Sam" and
				// " Roe " give "S. Roe".
				if (FirstName != null && LastName != null && FirstName.Trim().Length > 0)
				{
					fullName = fullName + FirstName.Trim().Substring(0, 1) + ". " + LastName.Trim();
				}
				return fullName;
		    } 
	    }

        #endregion
    }
}
