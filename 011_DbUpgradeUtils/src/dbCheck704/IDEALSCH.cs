/*
 * Defines the IDEALSCH table as literal metadata. It has sixteen columns and two indexes: a unique
 * primary index on the first column and a non-unique index on WschitemId. The constructor fills
 * the column list, then the index list, then the header whose pColumn and pIndex take those lists.
 * That order is required, because the header's initializer reads them. Callers read the finished
 * header through GetTableDefn; every count and offset in it is typed in by hand.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class IDEALSCH
    {
        public List<stHdrOO4Ocol> IDEALSCH_col { get; set; }
        public List<stHdrOO4Oindex> IDEALSCH_idx { get; set; }
        public stHdrOO4Otbl IDEALSCH_tab { get; set; }
        /// <summary>
        /// Returns IDEALSCH_tab, set once the column and index lists exist.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEALSCH_tab;
        }
        public IDEALSCH()
        {
            IDEALSCH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Columns run end to end with a two-position gap. The siType 2 columns take 8
                    // positions, so Id spans 0 to 8, WschitemId 10 to 18, and so on. Preferred and
                    // Restricted1 to Restricted4 are text columns of lPrec 6 and lMaxLen 7, so
                    // they advance 9 positions each, from 40 up to 83. Deleted then resumes at 85.
                    // Changing any width shifts every later lBegPos and lEndPos, as well as
                    // lRecSize.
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
                    szName = "WschitemId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "StartTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "EndTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Preferred",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 40,
                    lEndPos = 47,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Restricted1",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 49,
                    lEndPos = 56,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Restricted2",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 58,
                    lEndPos = 65,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Restricted3",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 67,
                    lEndPos = 74,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Restricted4",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 76,
                    lEndPos = 83,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 85,
                    lEndPos = 93,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "AuditId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 95,
                    lEndPos = 103,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Enforced",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "MaxWaitDays",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "HoldTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 125,
                    lEndPos = 133,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "ReleaseDays",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 135,
                    lEndPos = 143,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "ReleaseTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 145,
                    lEndPos = 153,
                    lMaxLen = 8
                }
            };
            // The primary index is listed first, which is why siPrimaryIdx in the header is 0.
            // Each siColIdxId entry names a siColId value, not a list position.
            IDEALSCH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Keyed on siColId 1 (Id) with lKeyLen 8 + 2 = 10.
                    szTableName = "IDEALSCH",
                    siIdxId = 1,
                    szName = "IDEALSCH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "IDEALSCH",
                    siIdxId = 2,
                    szName = "IDEALSCH_WSCHITEMID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                }
            };
            // lRecSize 155 is ReleaseTime's lEndPos of 153 plus 2. siNumCol 16 and siNumIdx 2 must
            // match the list counts. The second index, on siColId 2, likewise has lKeyLen 10 for
            // one 8-position column.
            IDEALSCH_tab = new stHdrOO4Otbl
            {
                szTableName = "IDEALSCH",
                siNumCol = 16,
                lRecSize = 155,
                lBufSize = 226,
                pColumn = IDEALSCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = IDEALSCH_idx
            };
        }
    }
}
