/*
 * Defines the IDEALTMP table as two columns and a primary index on the first, set up by the
 * constructor and handed back by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class IDEALTMP
    {
        public List<stHdrOO4Ocol> IDEALTMP_col { get; set; }
        public List<stHdrOO4Oindex> IDEALTMP_idx { get; set; }
        public stHdrOO4Otbl IDEALTMP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEALTMP_tab;
        }

        public IDEALTMP()
        {
            // Description begins at 9 because IdealTmp ends at 7 and the gap is two; its lMaxLen
            // of 31 is lPrec 30 plus one.
            IDEALTMP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "IdealTmp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
            };

            // Only IdealTmp is keyed, so lKeyLen is 7+2=9, not the 10 seen with 8-wide columns.
            IDEALTMP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "IDEALTMP", siIdxId = 1, szName = "IDEALTMP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 42 follows from Description's lEndPos 40 plus two.
            IDEALTMP_tab = new stHdrOO4Otbl
            {
                szTableName = "IDEALTMP",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = IDEALTMP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IDEALTMP_idx
            };
        }
    }
}
