/*
 * Builds the fixed definition of the ANSWER2 table: seven columns, two indexes and a header that
 * points to both lists. Columns are filled first, then indexes, then the header. The header reads
 * the two list properties, so it must come last. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class ANSWER2
    {
        public List<stHdrOO4Ocol> ANSWER2_col { get; set; }
        public List<stHdrOO4Oindex> ANSWER2_idx { get; set; }
        public stHdrOO4Otbl ANSWER2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ANSWER2_tab;
        }

        public ANSWER2()
        {
            // Text runs from 40 to 104 with lMaxLen 64, one more than its lPrec 63; the 8-wide
            // columns around it keep the rule that each begins 2 after the previous lEndPos.
            ANSWER2_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "PId", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "SId", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "Status", siType = 2, lPrec = 10L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "Text", siType = 96, lPrec = 63L, lBegPos = 40L, lEndPos = 104L, lMaxLen = 64L },
                new stHdrOO4Ocol { siColId = 6, szName = "ModifiedDateTime", siType = 12, lPrec = 1L, lBegPos = 106L, lEndPos = 114L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "User", siType = 2, lPrec = 10L, lBegPos = 116L, lEndPos = 124L, lMaxLen = 8L }
            };
            // The add order fixes each index's position in the list.
            List<stHdrOO4Oindex> list1 = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex hdrOO4Oindex1 = new stHdrOO4Oindex();
            hdrOO4Oindex1.szTableName = "ANSWER2";
            hdrOO4Oindex1.siIdxId = 1;
            hdrOO4Oindex1.szName = "ANSWER2_PId";
            hdrOO4Oindex1.siPrimary = 0;
            hdrOO4Oindex1.siUnique = 0;
            // This index keys on two columns, PId and SId by their siColId, so siFldsInKey is 2.
            // lKeyLen 20 is 10 for each 8-wide column plus its gap of 2.
            hdrOO4Oindex1.siFldsInKey = 2;
            hdrOO4Oindex1.lKeyLen = 20L;
            hdrOO4Oindex1.siColIdxId = new short[2] { 2, 3 };
            list1.Add(hdrOO4Oindex1);
            stHdrOO4Oindex hdrOO4Oindex2 = new stHdrOO4Oindex();
            hdrOO4Oindex2.szTableName = "ANSWER2";
            hdrOO4Oindex2.siIdxId = 2;
            hdrOO4Oindex2.szName = "ANSWER2_PRIMARY";
            // The primary index is second in the list, which is why the header's siPrimaryIdx is
            // 1.
            hdrOO4Oindex2.siPrimary = 1;
            hdrOO4Oindex2.siUnique = 1;
            hdrOO4Oindex2.siFldsInKey = 1;
            hdrOO4Oindex2.lKeyLen = 10L;
            hdrOO4Oindex2.siColIdxId = new short[1] { 1 };
            list1.Add(hdrOO4Oindex2);
            this.ANSWER2_idx = list1;
            // lRecSize 126 is User's lEndPos 124 plus 2, and siNumIdx 2 matches the two entries
            // added above.
            this.ANSWER2_tab = new stHdrOO4Otbl()
            {
                szTableName = "ANSWER2",
                siNumCol = 7,
                lRecSize = 126L,
                lBufSize = 154L,
                pColumn = this.ANSWER2_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.ANSWER2_idx
            };
        }
    }
}
