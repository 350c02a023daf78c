/*
 * Holds an evaluation template's id, description and behaviour flags.
 */
using System;

namespace FacultyModule.Code.Classes
{
    public class Template
    {
        #region Properties
        public String ID { get; set; }
        public String Description { get; set; }
        public Boolean IsDefaultSessional { get; set; }
        public Boolean IsQualifying { get; set; }
        public Boolean CanBeHeld { get; set; }
        public Boolean OnlyEvalDisplayedTx { get; set; }

        public Boolean HasAccess { get; set; }

        #endregion
    }
}
