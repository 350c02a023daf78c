/*
 * Holds a hard-coded layout of the NEEDLINK table: five columns with their byte offsets inside a
 * record, one unique primary index on the first column, and a header that points at both lists.
 * The constructor fills all three, and the header is what GetTableDefn hands back.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class NEEDLINK
    {
        public List<stHdrOO4Ocol> NEEDLINK_col { get; set; }
        public List<stHdrOO4Oindex> NEEDLINK_idx { get; set; }
        public stHdrOO4Otbl NEEDLINK_tab { get; set; }
        /// <summary>
        /// The returned header's pColumn and pIndex are the same list instances as NEEDLINK_col and
        /// NEEDLINK_idx, so edits to those lists show through it. Assigning a new list to either
        /// property does not change the header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDLINK_tab;
        }
        public NEEDLINK()
        {

            // Each column starts two bytes after the previous one ends, and lEndPos is lBegPos
            // plus lMaxLen. For example, NeedCode runs from 10 to 17 for 7 bytes, so From begins
            // at 19.
            NEEDLINK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1,szName = "NeedLink",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2,szName = "NeedCode",siType = 96,lPrec = 6,lBegPos = 10,lEndPos = 17,lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 3,szName = "From",siType = 96,lPrec = 7,lBegPos = 19,lEndPos = 27,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4,szName = "To",siType = 96,lPrec = 7,lBegPos = 29,lEndPos = 37,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5,szName = "MinCount",siType = 2,lPrec = 5,lBegPos = 39,lEndPos = 47,lMaxLen = 8},
            };
            var p706_NEEDLINK_idx = new List<stHdrOO4Oindex>();
            p706_NEEDLINK_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "NEEDLINK",siIdxId = 1,szName = "NEEDLINK_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{1},
            });
            NEEDLINK_idx = p706_NEEDLINK_idx;

            NEEDLINK_tab = new stHdrOO4Otbl
            {
                szTableName = "NEEDLINK", siNumCol = 5, lRecSize = 49, lBufSize = 58, pColumn = NEEDLINK_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = NEEDLINK_idx,
            };
        }
    }
}
