/*
 * Describes the HOLIDAY table as literal metadata: nine columns, two indexes and a header built
 * from them in the constructor. A non-unique clinic index sits ahead of the primary index in the
 * list, so the primary is not the first entry. That is why siPrimaryIdx differs from the other
 * tables. The header takes the two lists built just before it, so they must be assigned first.
 * Callers obtain the header through GetTableDefn.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class HOLIDAY
    {
        public List<stHdrOO4Ocol> HOLIDAY_col { get; set; }
        public List<stHdrOO4Oindex> HOLIDAY_idx { get; set; }
        public stHdrOO4Otbl HOLIDAY_tab { get; set; }
        /// <summary>
        /// Hands back HOLIDAY_tab: the header set at the end of the constructor, or whatever a
        /// caller has since stored there.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return HOLIDAY_tab;
        }
        public HOLIDAY()
        {
            HOLIDAY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Columns sit end to end with a two-position gap: Id spans 0 to 8 and Clinic
                    // starts at 10. Text columns such as Description use an lMaxLen one more than
                    // lPrec, so 30 gives 31. The siType 12 date columns have lPrec 1 but still
                    // take lMaxLen 8.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Clinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 20,
                    lEndPos = 51,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "PartialDay",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "StartTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "EndTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "DisplayDesc",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 103,
                    lEndPos = 134,
                    lMaxLen = 31
                }
            };
            // HOLIDAY_CLINIC keys on siColId values 2 and 4 (Clinic, then StartDate), not on list
            // positions. Its lKeyLen is (8 + 2) + (8 + 2) = 20, and siUnique 0 marks it as
            // non-unique.
            HOLIDAY_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "HOLIDAY",
                    siIdxId = 1,
                    szName = "HOLIDAY_CLINIC",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 2, 4 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "HOLIDAY",
                    siIdxId = 2,
                    szName = "HOLIDAY_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // siPrimaryIdx equals HOLIDAY_PRIMARY's zero-based position in HOLIDAY_idx, which is 1
            // because the clinic index comes first. Keep it in step with that position if the list
            // is reordered. lRecSize 136 is DisplayDesc's lEndPos of 134 plus 2.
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
