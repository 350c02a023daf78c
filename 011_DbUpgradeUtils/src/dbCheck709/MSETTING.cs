/*
 * Builds, in its constructor, a fixed in-memory description of the MSETTING table: eight column
 * entries, one primary index and a table header that refers to both lists. Callers create an
 * instance and read the header through GetTableDefn. The column and index lists are also exposed
 * directly, and they are the same objects the header points at. Offsets, key length and record
 * size are all derived from the column widths, so changing one width means recomputing every later
 * offset and both totals.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class MSETTING
    {
        /// <summary>
        /// Columns are kept in siColId order. Each lBegPos is the previous column's lEndPos plus 2:
        /// User ends at 8, so Key begins at 10.
        /// </summary>
        public List<stHdrOO4Ocol> MSETTING_col { get; set; }
        public List<stHdrOO4Oindex> MSETTING_idx { get; set; }
        public stHdrOO4Otbl MSETTING_tab { get; set; }

        /// <summary>
        /// Returns whatever header the property holds now, so a value assigned through the setter
        /// replaces the one built here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MSETTING_tab;
        }

        public MSETTING()
        {
            MSETTING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // For siType 2 entries lMaxLen is 8 whatever lPrec is, so lEndPos = lBegPos +
                    // 8. For siType 1 entries lMaxLen = lPrec + 1; for Key that is 255 + 1 = 256,
                    // and 10 + 256 = 266.
                    siColId = 1,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Key",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 10,
                    lEndPos = 266,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Value",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 268,
                    lEndPos = 4269,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 4271,
                    lEndPos = 8272,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "SettingType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 8274,
                    lEndPos = 8282,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ShortDescription",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 8284,
                    lEndPos = 8540,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "DefaultValue",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 8542,
                    lEndPos = 12543,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Rules",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 12545,
                    lEndPos = 12801,
                    lMaxLen = 256,
                }
            };

            MSETTING_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen adds lMaxLen + 2 for each key column: (8 + 2) for User plus (256 +
                    // 2) for Key gives 268. siColIdxId holds siColId values, not list positions.
                    szTableName = "MSETTING",
                    siIdxId = 1,
                    szName = "MSETTING_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 268,
                    siColIdxId = new short[] {1, 2},
                }
            };

            // This step must come after both lists exist, otherwise pColumn and pIndex would be
            // null. lRecSize is the last lEndPos plus 2 (12801 + 2 = 12803), and siPrimaryIdx 0 is
            // the zero-based position of MSETTING_PK in pIndex.
            MSETTING_tab = new stHdrOO4Otbl
            {
                szTableName = "MSETTING",
                siNumCol = 8,
                lRecSize = 12803,
                lBufSize = 12814,
                pColumn = MSETTING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MSETTING_idx,
            };


        }
    }
}
