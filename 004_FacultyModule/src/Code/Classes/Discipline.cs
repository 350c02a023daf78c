using System;

namespace FacultyModule.Code.Classes
{
//    ID of the discipline  
//Discipline Description
//Template number for the default template   
/// <summary>
/// Entity used for discipline
/// </summary>
    public class Discipline
    {
        #region Fields

        /// <summary>
        /// The ID is a string, not a number.
        /// </summary>
        public String ID { get; set; }
        public String Description { get; set; }
        /// <summary>
        /// This is the template number of the discipline's default template.
        /// </summary>
        public String DefaultTemplate { get; set; }
        #endregion
    }
}
