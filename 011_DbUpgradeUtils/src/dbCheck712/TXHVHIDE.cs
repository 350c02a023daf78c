/*
 * Builds the TXHVHIDE table description: two columns, a unique primary index over both of them,
 * and a header that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class TXHVHIDE
    {
        public List<dbCheckShared.stHdrOO4Ocol> TXHVHIDE_col
        {
            get;
            set;
        }

        public List<dbCheckShared.stHdrOO4Oindex> TXHVHIDE_idx
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl TXHVHIDE_tab
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXHVHIDE_tab;
        }

        public TXHVHIDE()
        {
            TXHVHIDE_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // Both columns are type 2 with 8-byte slots, TxHView at 0–8 and ColIndex at
                    // 10–18. This is the same shape as the first two columns of TXHVACC and
                    // TXHVMOD.
                    siColId = 1,
                    szName = "TxHView",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                }
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "ColIndex",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				}
            };

            TXHVHIDE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
			// siColIdxId holds siColId values, not list positions, so {1, 2} means TxHView then
			// ColIndex. siFldsInKey 2 is that array's length, and lKeyLen 20 gives 10 per type-2
			// key column.
			TXHVHIDE_idx.Add(new dbCheckShared.stHdrOO4Oindex()
			{
				szTableName = "TXHVHIDE",
				siIdxId = 1,
				szName = "TXHVHIDE_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 20,
				siColIdxId = new short[] { 1, 2}
			});

            // lRecSize 20 is ColIndex's lEndPos 18 plus the trailing two-byte gap.
            TXHVHIDE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "TXHVHIDE",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = TXHVHIDE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVHIDE_idx
            };
        }
    }
}
