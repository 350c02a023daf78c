/*
 * Defines the QUESTION table: two column descriptors and one primary index, bundled by the
 * constructor into the header returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class QUESTION
    {
        public List<stHdrOO4Ocol> QUESTION_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            { siColId = 1, szName = "Question", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol
            { siColId = 2, szName = "Description", siType = 96, lPrec = 40, lBegPos = 9, lEndPos = 50, lMaxLen = 41 }
        };

        /// <summary>
        /// siColIdxId 1 refers to the Question column. The header's siPrimaryIdx 0 is this entry's
        /// position in the list.
        /// </summary>
        public List<stHdrOO4Oindex> QUESTION_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            { szTableName = "QUESTION", siIdxId = 1, szName = "QUESTION_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{ 1 } }
        };

        public stHdrOO4Otbl QUESTION_tab { get; set; }

        public QUESTION()
        {
            // lRecSize 52 is Description's lEndPos of 50 plus 2. Description begins at 9, two past
            // Question's lEndPos of 7.
            QUESTION_tab = new stHdrOO4Otbl
            {
                szTableName = "QUESTION",
                siNumCol = 2,
                lRecSize = 52,
                lBufSize = 54,
                pColumn = QUESTION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = QUESTION_idx,
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return QUESTION_tab;
        }
    }
}
