/*
 * Describes the QUESTION table as two column entries, one primary index on the first column and a
 * header pointing at both lists; GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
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
            // Description spans 9 to 50, a width of 41, which is lPrec 40 plus 1. It starts two
            // bytes after Question ends at 7.
            QUESTION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Question", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 40, lBegPos = 9, lEndPos = 50, lMaxLen = 41 }
            };

            // lKeyLen 9 is the key column Question's lMaxLen of 7 plus 2.
            QUESTION_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "QUESTION", siIdxId = 1, szName = "QUESTION_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 52 is the last lEndPos, 50, plus 2. siPrimaryIdx 0 is the position of the
            // single index entry in QUESTION_idx.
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
