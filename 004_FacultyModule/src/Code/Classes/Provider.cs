/*
 * Holds a provider's identity, year, level and grading settings, plus a short display name.
 */
using System;
using FacultyModule.Code.Enums;

namespace FacultyModule.Code.Classes
{
    public class Provider 
    {
        #region Fields
        public int ID { get; set; }
        public String FirstName { get; set; }
        public String LastName { get; set; }
        public String Code { get; set; }
        public int Year { get; set; }
        public RequireGrading RequireGrading { get; set; }
        public Boolean RequireStartCheck { get; set; }

        //time allowable between raising the field and confirming that the provider is present
        public int StartCheckMinutes { get; set; }

        public int Level { get; set; }

	    public string FullName
	    {
		    get
		    {
				String fullName = "";

				// Same rule as Instructor.FullName: null names or a blank first name give "".
				// Otherwise the result is initial plus ". " plus the trimmed last name, so " Ann "
				// and "Lee" give "A. Lee".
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
