/*
 * Builds an in-memory description of the HOLDTIME table from literal values: six column entries,
 * one primary index and a table header that ties them together. The constructor fills the column
 * list first, then the index list, then the header. The header's pColumn and pIndex are set from
 * those two lists, so the header has to be built last; built any earlier, it would pick up null
 * lists. Callers create an instance and read the header through GetTableDefn. Nothing is read from
 * a database here.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class HOLDTIME
    {
        public List<stHdrOO4Ocol> HOLDTIME_col { get; set; }
        public List<stHdrOO4Oindex> HOLDTIME_idx { get; set; }
        public stHdrOO4Otbl HOLDTIME_tab { get; set; }
        /// <summary>
        /// Returns HOLDTIME_tab as it currently stands. That is the header assigned at the end of
        /// the constructor, unless a caller has since replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return HOLDTIME_tab;
        }
        public HOLDTIME()
        {
            HOLDTIME_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column spans lBegPos to lEndPos, with lEndPos minus lBegPos equal to
                    // lMaxLen. The next column starts two positions past the previous lEndPos:
                    // HoldTime spans 0 to 8, so Description begins at 10.
                    siColId = 1,
                    szName = "HoldTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "DisplayDesc",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 43,
                    lEndPos = 74,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 76,
                    lEndPos = 84,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ReleaseDays",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 86,
                    lEndPos = 94,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ReleaseTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 96,
                    lEndPos = 104,
                    lMaxLen = 8
                }
            };
            HOLDTIME_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen is the key column's lMaxLen plus 2: HoldTime has lMaxLen 8, which
                    // gives 10.
                    szTableName = "HOLDTIME",
                    siIdxId = 1,
                    szName = "HOLDTIME_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize is the last column's lEndPos plus 2: ReleaseTime ends at 104, giving 106.
            // siNumCol and siNumIdx repeat the list counts by hand, so adding a column or an index
            // means updating them as well.
            HOLDTIME_tab = new stHdrOO4Otbl
            {
                szTableName = "HOLDTIME",
                siNumCol = 6,
                lRecSize = 106,
                lBufSize = 130,
                pColumn = HOLDTIME_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = HOLDTIME_idx
            };
        }
    }
}
