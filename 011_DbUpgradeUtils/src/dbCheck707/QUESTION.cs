/*
 * Holds the fixed two-column layout of the QUESTION table with one unique primary index on the
 * Question column, exposed through GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class QUESTION
    {
        public List<stHdrOO4Ocol> QUESTION_col { get; set; }
        public List<stHdrOO4Oindex> QUESTION_idx { get; set; }
        public stHdrOO4Otbl QUESTION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return QUESTION_tab;
        }

        public QUESTION()
        {
            QUESTION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Question", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 40, lBegPos = 9, lEndPos = 50, lMaxLen = 41 }
            };
            // lKeyLen 9 is the Question column's lMaxLen of 7 plus two; siColIdxId names siColId
            // 1, not a list position.
            QUESTION_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "QUESTION", siIdxId = 1, szName = "QUESTION_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1} }
            };
            // Built last because it reads both lists; lRecSize 52 is Description's lEndPos 50 plus
            // two, and siPrimaryIdx 0 is the position of QUESTION_PRIMARY in QUESTION_idx.
            QUESTION_tab = new stHdrOO4Otbl
            {
                szTableName = "QUESTION",
                siNumCol = 2,
                lRecSize = 52,
                lBufSize = 54,
                pColumn = QUESTION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = QUESTION_idx
            };
        }
    }
}
