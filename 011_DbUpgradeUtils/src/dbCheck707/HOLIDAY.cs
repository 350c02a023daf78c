/*
 * Builds the fixed layout of the HOLIDAY table in the constructor. It creates nine column
 * descriptors, two index descriptors and a table record that ties them together with counts, sizes
 * and the primary index position. GetTableDefn returns that record. The column offsets, key
 * lengths and record size follow the same arithmetic as the other table classes, so changing one
 * column's width shifts every later lBegPos and lEndPos as well as lRecSize.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class HOLIDAY
    {
        public List<stHdrOO4Ocol> HOLIDAY_col { get; set; }
        public List<stHdrOO4Oindex> HOLIDAY_idx { get; set; }
        public stHdrOO4Otbl HOLIDAY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return HOLIDAY_tab;
        }

        public HOLIDAY()
        {
            // StartDate and EndDate (siType 12) have lPrec 1 but still take 8 positions. Each text
            // column's lMaxLen is its lPrec plus 1.
            HOLIDAY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31},
                new stHdrOO4Ocol{siColId = 4, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 6, szName = "PartialDay", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 7, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 83, lEndPos = 91, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 8, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 93, lEndPos = 101, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 9, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 103, lEndPos = 134, lMaxLen = 31 },
            };

            HOLIDAY_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId holds siColId numbers, here Clinic (2) and StartDate (4). Each
                    // key column adds its lMaxLen plus 2, so lKeyLen is (8 + 2) + (8 + 2) = 20.
                    // siFldsInKey matches the array length.
                    szTableName = "HOLIDAY", siIdxId = 1, szName = "HOLIDAY_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new short[] { 2, 4 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "HOLIDAY", siIdxId = 2, szName = "HOLIDAY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // siPrimaryIdx 1 is the zero-based position of HOLIDAY_PRIMARY in HOLIDAY_idx, because
            // the non-unique clinic index comes first. lRecSize is 134 + 2 = 136.
            HOLIDAY_tab = new stHdrOO4Otbl
            {
                szTableName = "HOLIDAY",
                siNumCol = 9,
                lRecSize = 136,
                lBufSize = 174,
                pColumn = HOLIDAY_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = HOLIDAY_idx
            };
        }
    }
}
