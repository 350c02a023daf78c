/*
 * Defines the expected layout of a ten-column table keyed by CNState: two short text columns and
 * one longer description, followed by seven siType 2 columns in siColId order. The constructor
 * fills the column list, then the single-entry index list, then the header that takes both lists,
 * and GetTableDefn returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class CNSTATE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CNSTATE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CNSTATE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CNSTATE_tab { get; set; }
        /// <summary>
        /// Returns the current value of CNSTATE_tab, which is set in the constructor unless it is
        /// reassigned later.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CNSTATE_tab;
        }
        /// <summary>
        /// Order matters: the header is initialised from CNSTATE_col and CNSTATE_idx, so both must
        /// be built before it, or it would receive null.
        /// </summary>
        public CNSTATE()
        {
            CNSTATE_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // Text columns take lPrec plus 1 bytes whether siType is 96 or 1: CNState 6 +
                    // 1 = 7, ShortDesc 12 + 1 = 13 and Description 30 + 1 = 31. Every siType 2
                    // column takes 8 bytes, even where lPrec is 10, as with BkgColor.
                    siColId = 1,
                    szName = "CNState",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "ShortDesc",
                    siType = 96,
                    lPrec = 12,
                    lBegPos = 9,
                    lEndPos = 22,
                    lMaxLen = 13,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 24,
                    lEndPos = 55,
                    lMaxLen = 31,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 57,
                    lEndPos = 65,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "BkgColor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 67,
                    lEndPos = 75,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "PtColorPersists",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 77,
                    lEndPos = 85,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "SessionBased",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 87,
                    lEndPos = 95,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 97,
                    lEndPos = 105,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Priority",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 107,
                    lEndPos = 115,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "IsApprRequest",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 117,
                    lEndPos = 125,
                    lMaxLen = 8,
                }
            };
            // The primary key holds CNState alone, so lKeyLen is 7 + 2 = 9.
            CNSTATE_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                new dbCheckShared.stHdrOO4Oindex()
                {
                    // siColIdxId names columns by siColId, so {1} is CNState, and siFldsInKey 1
                    // matches its single entry.
                    szTableName = "CNSTATE",
                    siIdxId = 1,
                    szName = "CNSTATE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1},
                }
            };
            // siNumCol 10 and siNumIdx 1 repeat the list counts and must change with them.
            // lRecSize 127 is IsApprRequest's lEndPos of 125 plus 2, the same two-byte gap that
            // sits between each pair of columns, e.g. Description ends at 55 and Order begins at
            // 57.
            CNSTATE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CNSTATE",
                siNumCol = 10,
                lRecSize = 127,
                lBufSize = 170,
                pColumn = CNSTATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CNSTATE_idx,
            };
        }
    }
}
