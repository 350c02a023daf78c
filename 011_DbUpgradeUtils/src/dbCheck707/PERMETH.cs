/*
 * Defines the two-column PERMETH table as literal schema data built in the constructor, with one
 * primary index and a table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PERMETH
    {
        public List<stHdrOO4Ocol> PERMETH_col { get; set; }

        public List<stHdrOO4Oindex> PERMETH_idx { get; set; }

        public stHdrOO4Otbl PERMETH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERMETH_tab;
        }

        /// <summary>
        /// Description's 31 bytes run from 10 to 41, so lRecSize is 43. The table record's siNumCol
        /// of 2 matches the column list count.
        /// </summary>
        public PERMETH()
        {
            // Note: this was seperated out only to facilitate copy & paste into this C#.
            // PERMETH_col - for PERMETH
            PERMETH_col = new List<stHdrOO4Ocol>
            {
                        new stHdrOO4Ocol() { siColId = 1, szName = "PerMeth", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31, },
            };

            // PERMETH_idx - for PERMETH
            List<stHdrOO4Oindex> idxLst = new List<stHdrOO4Oindex>();
            // The key is column 1, PerMeth, a type-2 column. In these tables a type-2 key column
            // counts as 10 toward lKeyLen, and siPrimaryIdx 0 is this index's list position.
            idxLst.Add(new stHdrOO4Oindex() { szTableName = "PERMETH", siIdxId = 1, szName = "PERMETH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PERMETH_idx = idxLst;

            // PERMETH_tab - for PERMETH
            PERMETH_tab = new stHdrOO4Otbl
            {
                szTableName = "PERMETH",
                siNumCol = 2,
                lRecSize = 43,
                lBufSize = 46,
                pColumn = PERMETH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERMETH_idx,
            };
        }
    }
}
