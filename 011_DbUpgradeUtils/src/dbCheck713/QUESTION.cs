/*
 * Holds the fixed-width layout of a two-column table keyed on its first column, and builds the
 * table header in the constructor that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class QUESTION
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> QUESTION_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="Question", siType=96, lPrec=6, lBegPos=0L, lEndPos=7L, lMaxLen=7 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="Description", siType=96, lPrec=40, lBegPos=9L, lEndPos=50L, lMaxLen=41 },
            };
        /// <summary>
        /// The only index is the primary one and sits at list position 0, which is the position
        /// siPrimaryIdx names in the header. Its lKeyLen of 9 is Question's lMaxLen of 7 plus 2.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> QUESTION_idx { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
        {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="QUESTION", siIdxId=1, szName="QUESTION_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[] {1}  },
        };

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl QUESTION_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return QUESTION_tab;
        }
        public QUESTION()
        {
            // lRecSize 52 is Description's lEndPos of 50 plus 2. siNumCol 2 is kept equal by hand
            // to the two entries in QUESTION_col.
            QUESTION_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "QUESTION", siNumCol = 2, lRecSize = 52L, lBufSize = 54L, pColumn = QUESTION_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = QUESTION_idx };
        }
    }
}
