namespace FacultyModule.Code.Classes
{
    public class TemplateItem
    {
        #region Fields
        /// <summary>
        /// HeadingType 0 is no heading, 1 is a large heading and 2 is a small heading. When ID and
        /// Position are 0, the item does not apply.
        /// </summary>
        public int ID { get; set; }             //IF(ID=0, Position=0) THEN Item not applicable
        public int HeadingType { get; set; }    //0: No Heading 1: Large Heading 2: Small Heading
        public int MarkingType { get; set; }    //IF (ItemScheme is not void) 'Scheme Markable Else 'Commentable

        public int Row { get; set; }

        public string Template { get; set; }
        public string Question { get; set; }    //Coded
        public string QuestionText { get; set; }
        public string Instruction { get; set; }
        public string Description { get; set; }

        public bool IsRequired { get; set; }
        /// <summary>
        /// When this is true, the question text comes from the procedure. Otherwise it is a general
        /// question.
        /// </summary>
        public bool IsTrxSpecific { get; set; } //This will determine the QuestText, either Procedure or General question.

        public Scheme Scheme { get; set; }
        #endregion

        public TemplateItem()
        {
            // A Scheme is always created, so item.Scheme.ID can be reached. ID itself stays null
            // until it is set.
            Scheme = new Scheme();
        }
    }
}
