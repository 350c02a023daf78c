using System;

namespace FacultyModule.Code.Classes
{
    public class SchemeItem
    {
        #region Fields
        // ID of the Grades assigned to the questions, can be numeric or alpha
        public String ID { get; set; }

        public String Grade { get; set; }

        public String Description { get; set; }

        //Indicates that a comment is mandatory if this scheme item is selected. Grader must comment.
        public Boolean RequireComment { get; set; }

        //Indicates that a line comment is mandatory if this scheme item is selected. Grader must comment.
        public Boolean RequireLineComment { get; set; }
        #endregion
    }
}
