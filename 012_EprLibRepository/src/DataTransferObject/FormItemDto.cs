/*
 * Carries one form item between the repository and its callers as plain settable properties. The
 * EprLib.Enum types give its kind, answer type and child-question setup, NumberSchemeDto gives its
 * numeric range, and AnswerListDto gives its list choices.
 */
using EprLib.Enum;
using System.Collections.Generic;

namespace EprLib.DataTransferObject
{
    /// <summary>
    /// One question, heading or spreadsheet row of a form, with its numbering and answer scheme.
    /// </summary>
    public class FormItemDto
    {
        public int Id { get; set; }

        public int Number { get; set; }

        public int Page { get; set; }

        public int Row { get; set; }

        public string Text { get; set; }

        public int ParentId { get; set; }

        public string Instructions { get; set; }

        public int LimitChildAnswers { get; set; }

        public bool AllowDontKnow { get; set; }

        public bool CanChange { get; set; }

        public QuestionType QuestionType { get; set; }

        public AnswerType AnswerType { get; set; }

        public ChildQuestionType ChildQuestionType { get; set; }

        public AnswerYesNo ChildQuestionTrigger { get; set; }

        /// <summary>
        /// NumberScheme and AnswerList start null, since no constructor fills them.
        /// </summary>
        public NumberSchemeDto NumberScheme { get; set; }

        public List<AnswerListDto> AnswerList { get; set; }
    }
}
