/*
 * Defines the CNSTATE layout: ten columns, a unique primary index on the CNState code, and a
 * header joining the column and index lists. The first three columns, CNState, ShortDesc and
 * Description, have lMaxLen one above lPrec, and the seven after them are 8 wide. That is why the
 * later offsets end in 5 or 7 rather than 0. The constructor assigns both lists before the header,
 * which holds them by reference, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck202401
{
    public class CNSTATE
    {
        /// <summary>
        /// pColumn in the header is this same list, so edits to its entries appear there. Assigning
        /// a new list through this setter does not update the header.
        /// </summary>
        public List<stHdrOO4Ocol> CNSTATE_col
        {
            get;
            set;
        }
        /// <summary>
        /// Holds the single primary index; the header's siPrimaryIdx of 0 refers to its position
        /// here.
        /// </summary>
        public List<stHdrOO4Oindex> CNSTATE_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl CNSTATE_tab
        {
            get;
            set;
        }
        /// <summary>
        /// Returns whatever CLNSTATE_tab currently holds, with no rebuilding.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CNSTATE_tab;
        }
        public CNSTATE()
        {
            this.CNSTATE_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[]
            {
                new stHdrOO4Ocol
                {
                    // Offsets chain as lEndPos = lBegPos + lMaxLen, and the next lBegPos = lEndPos
                    // + 2. CNState runs 0 to 7, ShortDesc 9 to 22 (12 + 1 = 13 wide), Description
                    // 24 to 55 (30 + 1 = 31 wide) and Order 57 to 65. From there each 8-wide
                    // column adds 10 until IsApprRequest ends at 125.
                    siColId = 1,
                    szName = "CNState",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0L,
                    lEndPos = 7L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ShortDesc",
                    siType = 96,
                    lPrec = 12,
                    lBegPos = 9L,
                    lEndPos = 22L,
                    lMaxLen = 13L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 24L,
                    lEndPos = 55L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 57L,
                    lEndPos = 65L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "BkgColor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 67L,
                    lEndPos = 75L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "PtColorPersists",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 77L,
                    lEndPos = 85L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "SessionBased",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 87L,
                    lEndPos = 95L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 97L,
                    lEndPos = 105L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Priority",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 107L,
                    lEndPos = 115L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "IsApprRequest",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 117L,
                    lEndPos = 125L,
                    lMaxLen = 8L
                }
            });
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "CNSTATE";
            index.siIdxId = 1;
            index.szName = "CNSTATE_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // CNState's lMaxLen of 7 plus 2 gives 9.
            index.lKeyLen = 9L;
            index.siColIdxId = new short[]
            {
                1
            };
            indexes.Add(index);
            this.CNSTATE_idx = indexes;
            // Built after both lists so it does not capture null. lRecSize 127 is IsApprRequest's
            // end of 125 plus 2, siNumCol 10 and siNumIdx 1 count the lists, and lBufSize 170 is a
            // literal.
            this.CNSTATE_tab = new stHdrOO4Otbl
            {
                szTableName = "CNSTATE",
                siNumCol = 10,
                lRecSize = 127L,
                lBufSize = 170L,
                pColumn = this.CNSTATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CNSTATE_idx
            };
        }
    }
}
