namespace FacultyModule.Code.Classes
{
    /// <summary>
    /// Numbers that the evaluation page and its scripts share.
    /// </summary>
    public static class JavaScript
    {
        /// <summary>
        /// A template row's heading type: 0 a question marked on its scheme, 1 a large heading
        /// (no answer), 2 a small heading that takes an answer.
        /// </summary>
        public enum QuestionType
        {
            Session = 0,
            Title = 1,
            Option = 2
        }

        /// <summary>
        /// The comment window's subject.
        /// </summary>
        public enum CommentType
        {
            General = 0,
            Grade = 1,
            Question = 2
        }

        /// <summary>
        /// Marking types after 0 (sufficiency), 1 (zero to three) and 2 (commentable) whose
        /// answer is a number checked by the page: higher is better, or lower is better.
        /// </summary>
        public enum QuestionMarkType
        {
            Generic = 3,
            GenericReverse = 4
        }
    }
}
