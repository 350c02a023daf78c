/*
 * Builds a fixed description of the PANEWPAGE table: ten columns, a primary index on Id, and a
 * header holding the counts and sizes. The constructor assigns the lists and then the header, and
 * GetTableDefn returns the header. Three variable-width text columns are interleaved with 8-byte
 * siType 2 columns, so widening any text column shifts all later positions and lRecSize.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PANEWPAGE
    {
        /// <summary>
        /// Column entries in siColId order with chained offsets.
        /// </summary>
        public List<stHdrOO4Ocol> PANEWPAGE_col { get; set; }
        /// <summary>
        /// Index entries referring to columns by siColId.
        /// </summary>
        public List<stHdrOO4Oindex> PANEWPAGE_idx { get; set; }
        public stHdrOO4Otbl PANEWPAGE_tab { get; set; }

        /// <summary>
        /// Returns the current PANEWPAGE_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PANEWPAGE_tab;
        }
        public PANEWPAGE()
        {
            // Text entries take lPrec + 1. Name is 256 wide (10–266), and PageUrl and Icon are
            // each 101 wide (278–379 and 391–492). siType 2 entries are 8 wide whatever lPrec is,
            // including ShowOnSidebar with lPrec 1.
            PANEWPAGE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Ids run from 1 to 10 without gaps.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Name",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 10,
                    lEndPos = 266,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "IsActive",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 268,
                    lEndPos =276,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "PageUrl",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 278,
                    lEndPos = 379,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "ShowOnSidebar",
                    siType = 2,
                    lPrec = 1,
                    lBegPos = 381,
                    lEndPos = 389,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Icon",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 391,
                    lEndPos = 492,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "ParentId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 494,
                    lEndPos = 502,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Order",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 504,
                    lEndPos = 512,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "HideFromAuthRep",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 514,
                    lEndPos = 522,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "ShowOnFirstAccess",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 524,
                    lEndPos = 532,
                    lMaxLen = 8
                },
            };
            // One unique primary index on Id. lKeyLen 10 is Id's lMaxLen 8 plus 2.
            PANEWPAGE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // szTableName repeats the header's name and is set separately.
                    szTableName = "PANEWPAGE",
                    siIdxId = 1,
                    szName = "PANEWPAGE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                }
            };
            // Placed after both lists so pColumn and pIndex refer to them. siNumCol 10 equals the
            // column count, and lRecSize 534 is ShowOnFirstAccess's lEndPos 532 plus 2. lBufSize
            // 570 is a stored literal. siPrimaryIdx 0 matches the index's zero-based position in
            // pIndex.
            PANEWPAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "PANEWPAGE",
                siNumCol = 10,
                lRecSize = 534,
                lBufSize = 570,
                pColumn = PANEWPAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PANEWPAGE_idx
            };
        }
    }
}
