/*
 * Builds the fixed layout of the IAGREE table: four columns, one primary index on IAGREEDID, and
 * the table record that GetTableDefn returns. The constructor sets all of these, and the offsets
 * follow the stride of 10 positions used for 8-wide columns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class IAGREE
    {
        public List<stHdrOO4Ocol> IAGREE_col { get; set; }
        public List<stHdrOO4Oindex> IAGREE_idx { get; set; }
        public stHdrOO4Otbl IAGREE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IAGREE_tab;
        }

        public IAGREE()
        {
            // DATEAGREED is siType 12 with lPrec 1, yet it spans 20 to 28 like the numeric
            // columns. The layout therefore does not depend on lPrec for that type.
            IAGREE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "IAGREEDID", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "IUSER", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "DATEAGREED", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "TIMEAGREED", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            };

            IAGREE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 10 is the key column's lMaxLen 8 plus 2.
                    szTableName = "IAGREE", siIdxId = 1, szName = "IAGREE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize is 38 + 2 = 40.
            IAGREE_tab = new stHdrOO4Otbl
            {
                szTableName = "IAGREE",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = IAGREE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IAGREE_idx
            };
        }
    }
}
