/*
 * Describes the RCGROUP table as three column entries, a primary index on RcGroup and a header
 * over both lists, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class RCGROUP
    {
        public List<stHdrOO4Ocol> RCGROUP_col { get; set; }
        public List<stHdrOO4Oindex> RCGROUP_idx { get; set; }
        public stHdrOO4Otbl RCGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RCGROUP_tab;
        }

        public RCGROUP()
        {
            // Name runs 10 to 61, a width of 51 (lPrec 50 plus 1), and starts two bytes after
            // RcGroup ends at 8. Days then starts at 63.
            RCGROUP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "RcGroup", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "Days", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 }
            };

            // The index keys on siColId 1, RcGroup. lKeyLen 10 is its lMaxLen of 8 plus 2, one
            // more than the 9 used for width-7 keys in the other tables.
            RCGROUP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "RCGROUP", siIdxId = 1, szName = "RCGROUP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 73 is Days' lEndPos, 71, plus 2. The header is built after the lists it
            // references.
            RCGROUP_tab = new stHdrOO4Otbl
            {
                szTableName = "RCGROUP",
                siNumCol = 3,
                lRecSize = 73,
                lBufSize = 82,
                pColumn = RCGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RCGROUP_idx
            };
        }
    }
}
