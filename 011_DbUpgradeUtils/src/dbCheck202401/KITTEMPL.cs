/*
 * Describes the KITTEMPL table as three column entries, one primary index over KitType and
 * Instrument, and a header that points at both lists. GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class KITTEMPL
    {
        public List<stHdrOO4Ocol> KITTEMPL_col { get; set; }
        public List<stHdrOO4Oindex> KITTEMPL_idx { get; set; }
        public stHdrOO4Otbl KITTEMPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.KITTEMPL_tab;
        }

        public KITTEMPL()
        {
            this.KITTEMPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
					// The layout is 0–7, 9–16 and 18–26. Each column starts two bytes past the
					// previous end and ends at its start plus lMaxLen, which gives lRecSize 26 + 2
					// = 28.
					siColId = 1,
					szName = "KitType",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
					siColId = 2,
					szName = "Instrument",
					siType = 96,
					lPrec = 6,
					lBegPos = 9,
					lEndPos = 16,
					lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
					siColId = 3,
					szName = "Quantity",
					siType = 2,
					lPrec = 5,
					lBegPos = 18,
					lEndPos = 26,
					lMaxLen = 8,
                },
            };
            this.KITTEMPL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
					// lKeyLen 18 is (7 + 2) + (7 + 2) for the two key columns, which are named by
					// their siColId numbers.
					szTableName = "KITTEMPL",
					siIdxId = 1,
					szName = "KITTEMPL_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 2,
					lKeyLen = 18,
					siColIdxId = new short[] { 1, 2 },
				},
            };
            // Created last because its initializer reads both lists.
            this.KITTEMPL_tab = new stHdrOO4Otbl
            {
				szTableName = "KITTEMPL",
				siNumCol = 3,
				lRecSize = 28,
				lBufSize = 34,
				pColumn = KITTEMPL_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = KITTEMPL_idx,
			};
        }
    }    
}
