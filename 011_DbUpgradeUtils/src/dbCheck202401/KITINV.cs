/*
 * Describes the KITINV table in memory: three column entries, one primary index, and a header
 * whose pColumn and pIndex refer to those two lists. GetTableDefn returns only that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class KITINV
    {
        public List<stHdrOO4Ocol> KITINV_col { get; set; }
        public List<stHdrOO4Oindex> KITINV_idx { get; set; }
        public stHdrOO4Otbl KITINV_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.KITINV_tab;
        }

        public KITINV()
        {
            this.KITINV_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
					// Offsets chain: lEndPos is lBegPos plus lMaxLen, and the next column starts
					// two bytes later. That gives 0–8, 10–18 and 20–28, so lRecSize is 28 + 2 =
					// 30.
					siColId = 1,
					szName = "KitInv",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
					siColId = 2,
					szName = "StartDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
					siColId = 3,
					szName = "EndDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8,
                },
            };
            this.KITINV_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
					// lKeyLen 10 is KitInv's lMaxLen 8 plus the same two-byte allowance.
					szTableName = "KITINV",
					siIdxId = 1,
					szName = "KITINV_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[] { 1 },
				},
            };
            // Built last because its initializer reads KITINV_col and KITINV_idx; run earlier, it
            // would capture null lists.
            this.KITINV_tab = new stHdrOO4Otbl
            {
				szTableName = "KITINV",
				siNumCol = 3,
				lRecSize = 30,
				lBufSize = 42,
				pColumn = KITINV_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = KITINV_idx,
			};
        }
    }    
}
