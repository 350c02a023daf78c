/*
 * Builds the TXHVDISC table description: two columns, a unique primary index over both of them,
 * and a header that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class TXHVDISC
    {
        public List<dbCheckShared.stHdrOO4Ocol> TXHVDISC_col
        {
            get;
            set;
        }

        public List<dbCheckShared.stHdrOO4Oindex> TXHVDISC_idx
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl TXHVDISC_tab
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXHVDISC_tab;
        }

        public TXHVDISC()
        {
            TXHVDISC_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // TxHView fills bytes 0–8. Discipline, of type 96, gets an lMaxLen one above
                    // its lPrec (16 for 15) and starts two bytes after TxHView's end, at 10,
                    // ending at 10+16=26.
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
					szName = "Discipline",
					siType = 96,
					lPrec = 15,
					lBegPos = 10,
					lEndPos = 26,
					lMaxLen = 16
				}
            };

            TXHVDISC_idx = new List<dbCheckShared.stHdrOO4Oindex>();
			// The key names columns by siColId, TxHView then Discipline. lKeyLen 28 is a stored
			// literal, not the sum of the column widths, which would be 8+16=24.
			TXHVDISC_idx.Add(new dbCheckShared.stHdrOO4Oindex()
			{
				szTableName = "TXHVDISC",
				siIdxId = 1,
				szName = "TXHVDISC_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 28,
				siColIdxId = new short[] { 1, 2}
			});

            // lRecSize 28 is Discipline's lEndPos 26 plus the two-byte gap that follows each
            // column.
            TXHVDISC_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "TXHVDISC",
                siNumCol = 2,
                lRecSize = 28,
                lBufSize = 30,
                pColumn = TXHVDISC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVDISC_idx
            };
        }
    }
}
