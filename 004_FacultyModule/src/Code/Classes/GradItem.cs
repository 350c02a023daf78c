/*
 * Holds one graded question line of a grading, with its question text, answer text, scheme,
 * treatment and grading user.
 */
using System;

namespace FacultyModule.Code.Classes
{
    public class GradItem 
    {
        #region Fields
        public int Grading { get; set; }
        public Boolean IsTrxSpecific { get; set; }
        public int Row { get; set; }
        public int HeadingType { get; set; }
        public string QuestionText { get; set; }
        public string Text { get; set; }

        public TRX Treatment { get; set; }

        public double RelValue { get; set; }

        public Scheme Scheme { get; set; }

        public Instructor User { get; set; }

        public String Date { get; set; }
        public String Note { get; set; }
        public string Item { get; set; }
        public Boolean IsRequired { get; set; }

        public int MarkingType { get; set; }  //0=Sufficiency 1=Zero,1,2,3 2=Commentable
        #endregion

        #region Properties
        public String Instruction { get; set; }

        #endregion

        /// <summary>
        /// Creates the nested Treatment, User and Scheme objects up front, so callers can set their
        /// members without a null check first.
        /// </summary>
        public GradItem()
        {
            Treatment = new TRX();
            User = new Instructor();
            Scheme = new Scheme();
        }
    }
}
