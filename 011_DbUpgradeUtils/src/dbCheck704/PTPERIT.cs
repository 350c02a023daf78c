/*
 * Builds, in the constructor, the layout description of the PTPERIT table: twelve columns and a
 * single unique primary index over four of them. GetTableDefn returns the resulting table record.
 * Every value is a literal tied to the others, so resizing one column means updating the later
 * offsets, the record size and the key length together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTPERIT
    {
        public List<stHdrOO4Ocol> PTPERIT_col { get; set; }
        public List<stHdrOO4Oindex> PTPERIT_idx { get; set; }
        public stHdrOO4Otbl PTPERIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PTPERIT_tab;

        public PTPERIT()
        {
            // Each column starts 2 past the previous lEndPos. The 3-wide Value1 runs 39 to 42, and
            // Value2 starts at 44. The three Value columns are siType 96 with lMaxLen one more
            // than lPrec. The DValue columns are 8 wide even though their lPrec is 0. SiteName
            // ends at 97, which gives lRecSize 99.
            PTPERIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtPerio", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 3, szName = "Site", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Section", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Value1", siType = 96, lPrec = 2, lBegPos = 39, lEndPos = 42, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 6, szName = "Value2", siType = 96, lPrec = 2, lBegPos = 44, lEndPos = 47, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 7, szName = "Value3", siType = 96, lPrec = 2, lBegPos = 49, lEndPos = 52, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 8, szName = "DValue1", siType = 2, lPrec = 0, lBegPos = 54, lEndPos = 62, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "DValue2", siType = 2, lPrec = 0, lBegPos = 64, lEndPos = 72, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "DValue3", siType = 2, lPrec = 0, lBegPos = 74, lEndPos = 82, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 84, lEndPos = 92, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "SiteName", siType = 96, lPrec = 2, lBegPos = 94, lEndPos = 97, lMaxLen = 3 }
            };

            // The composite key spans PtPerio, PerCond, Site and Section. lKeyLen 39 is
            // (8+2)+(7+2)+(8+2)+(8+2), one term per siColIdxId entry. siFldsInKey must equal that
            // array's length.
            PTPERIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTPERIT", siIdxId = 1, szName = "PTPERIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 39, siColIdxId = new short[] { 1, 2, 3, 4 } }
            };

            // With only one index, siPrimaryIdx is 0, its zero-based position in PTPERIT_idx.
            PTPERIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPERIT",
                siNumCol = 12,
                lRecSize = 99,
                lBufSize = 146,
                pColumn = PTPERIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTPERIT_idx
            };
        }
    }
}
