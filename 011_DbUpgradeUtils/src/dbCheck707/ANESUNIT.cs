/*
 * Builds the fixed definition of the ANESUNIT table: seven columns, one primary index and a header
 * that refers to both lists, which GetTableDefn returns. Both lists are stored in their properties
 * before the header is built, so the header can reference them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class ANESUNIT
    {
        public List<stHdrOO4Ocol> ANESUNIT_col { get; set; }
        public List<stHdrOO4Oindex> ANESUNIT_idx { get; set; }
        public stHdrOO4Otbl ANESUNIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ANESUNIT_tab;
        }

        public ANESUNIT()
        {
            // Offsets follow the same spacing throughout: Name begins at 10, has lMaxLen 31 (lPrec
            // 30 plus 1) and ends at 41, so Order begins at 43.
            ANESUNIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "AnesUnit", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 30L, lBegPos = 10L, lEndPos = 41L, lMaxLen = 31L },
                new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5L, lBegPos = 43L, lEndPos = 51L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 53L, lEndPos = 61L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "IsPercentage", siType = 2, lPrec = 5L, lBegPos = 63L, lEndPos = 71L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "IsPerKg", siType = 2, lPrec = 5L, lBegPos = 73L, lEndPos = 81L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "IsContinued", siType = 2, lPrec = 5L, lBegPos = 83L, lEndPos = 91L, lMaxLen = 8L }
            };
            List<stHdrOO4Oindex> list1 = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex hdrOO4Oindex = new stHdrOO4Oindex();
            hdrOO4Oindex.szTableName = "ANESUNIT";
            hdrOO4Oindex.siIdxId = 1;
            hdrOO4Oindex.szName = "ANESUNIT_PRIMARY";
            hdrOO4Oindex.siPrimary = 1;
            hdrOO4Oindex.siUnique = 1;
            hdrOO4Oindex.siFldsInKey = 1;
            // lKeyLen 10 matches the key column's lMaxLen 8 plus the gap of 2 that follows it.
            hdrOO4Oindex.lKeyLen = 10L;
            hdrOO4Oindex.siColIdxId = new short[1] { 1 };
            list1.Add(hdrOO4Oindex);
            this.ANESUNIT_idx = list1;
            // lRecSize 93 is the last column's lEndPos 91 plus 2; siPrimaryIdx 0 points at the
            // only index in the list.
            this.ANESUNIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "ANESUNIT",
                siNumCol = 7,
                lRecSize = 93L,
                lBufSize = 122L,
                pColumn = this.ANESUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.ANESUNIT_idx
            };
        }
    }
}
