/*
 * Describes a six-column table with one index as fixed data and returns the assembled table record
 * from GetTableDefn. The column list is built first because both the index and the table record
 * refer to its column ids and widths.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class LANGCD
    {
        public List<stHdrOO4Ocol> LANGCD_col { get; set; }
        public List<stHdrOO4Oindex> LANGCD_idx { get; set; }
        public stHdrOO4Otbl LANGCD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LANGCD_tab;
        }

        public LANGCD()
        {
            // Columns of type 0x60 and 0x1 here take lMaxLen as lPrec plus 1 (30 → 31, 3 → 4),
            // while the three 0x2 columns keep 8. The odd widths put the later slots at 9, 42, 48,
            // 58 and 68, each two bytes past the previous lEndPos.
            LANGCD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // This is the key column, and its lMaxLen of 7 sets the primary index's
                    // lKeyLen below.
                    siColId = 1,
                    szName = "LangCd",
                    siType = 0x60,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 0x1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ISOCode",
                    siType = 0x60,
                    lPrec = 3,
                    lBegPos = 42,
                    lEndPos = 46,
                    lMaxLen = 4
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "IsDeclined",
                    siType = 0x2,
                    lPrec = 5,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol { siColId = 5, szName = "Default", siType = 0x2, lPrec = 5, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Inactive", siType = 0x2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            // lKeyLen 9 is LangCd's lMaxLen 7 plus the two-byte gap, not the 10 that an eight-byte
            // key column would give.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "LANGCD",
                siIdxId = 1,
                szName = "LANGCD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            LANGCD_idx = idx;

            // lRecSize 78 is Inactive's lEndPos 76 plus 2. siPrimaryIdx 0 is LANGCD_PRIMARY's
            // position in the one-entry index list.
            LANGCD_tab = new stHdrOO4Otbl
            {
                szTableName = "LANGCD",
                siNumCol = 6,
                lRecSize = 78,
                lBufSize = 98,
                pColumn = LANGCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LANGCD_idx
            };
        }
    }
}
