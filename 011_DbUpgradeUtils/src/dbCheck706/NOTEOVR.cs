/*
 * Builds the NOTEOVR layout of eight columns, including a 4001-byte Text field, with a unique
 * primary index on Id and a second, non-unique four-column index. The constructor fills the
 * columns, then both indexes, then the header holding references to them, which GetTableDefn
 * returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class NOTEOVR
    {
        public List<stHdrOO4Ocol> NOTEOVR_col { get; set; }
        public List<stHdrOO4Oindex> NOTEOVR_idx { get; set; }
        public stHdrOO4Otbl NOTEOVR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return NOTEOVR_tab;
        }
        public NOTEOVR()
        {

            // Text spans 50 to 4051, so Deleted starts at 4053 and Audit ends at 4071, which makes
            // lRecSize 4073.
            NOTEOVR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1,szName = "Id",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3,szName = "Type",siType = 2,lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4,szName = "ParentId",siType = 2,lPrec = 10,lBegPos = 30,lEndPos = 38,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5,szName = "Order",siType = 2,lPrec = 5,lBegPos = 40,lEndPos = 48,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 6,szName = "Text",siType = 1,lPrec = 4000,lBegPos = 50,lEndPos = 4051,lMaxLen = 4001},
                new stHdrOO4Ocol{siColId = 7,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 4053,lEndPos = 4061,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 8,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 4063,lEndPos = 4071,lMaxLen = 8},
            };
            var p706_NOTEOVR_idx = new List<stHdrOO4Oindex>();
            p706_NOTEOVR_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "NOTEOVR",siIdxId = 1,szName = "NOTEOVR_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{1},
            });
            // By column id, the secondary key is Type, ParentId, Order and Deleted, in that order
            // and skipping Text. All four are siType 2, so lKeyLen is 4 × 10 = 40, and siFldsInKey
            // must equal the array length.
            p706_NOTEOVR_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "NOTEOVR",siIdxId = 2,szName = "NOTEOVR_TYPEPARENTKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 4,lKeyLen = 40,siColIdxId = new short[]{3,4,5,7},
            });
            NOTEOVR_idx = p706_NOTEOVR_idx;

            // siPrimaryIdx 0 points at NOTEOVR_PRIMARY, the first entry added to the index list.
            NOTEOVR_tab = new stHdrOO4Otbl
            {
                szTableName = "NOTEOVR", siNumCol = 8, lRecSize = 4073, lBufSize = 4106, pColumn = NOTEOVR_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = NOTEOVR_idx,
            };
        }
    }
}
