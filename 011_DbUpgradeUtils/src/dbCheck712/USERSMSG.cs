/*
 * Builds a fixed layout for a table named USERSMSG in the constructor: two columns, one primary
 * index, and a table record that points at both lists, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class USERSMSG
    {
        public List<stHdrOO4Ocol> USERSMSG_col { get; set; }
        public List<stHdrOO4Oindex> USERSMSG_idx { get; set; }
        public stHdrOO4Otbl USERSMSG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return USERSMSG_tab;
        }
        public USERSMSG()
        {
            // Each column ends at lBegPos + lMaxLen, and the next column starts two bytes later,
            // so User spans 0 to 8 and Time starts at 10.
            USERSMSG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Time", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            };

            USERSMSG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "USERSMSG", siIdxId = 1, szName = "USERSMSG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 20 is the last lEndPos of 18 plus 2, and the primary key's lKeyLen 10 is
            // User's lMaxLen of 8 plus 2.
            USERSMSG_tab = new stHdrOO4Otbl
            {
                szTableName = "USERSMSG", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = USERSMSG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = USERSMSG_idx
            };
        }
    }
}
