/*
 * Builds an in-memory description of the TXHVACC table as plain data. The constructor fills three
 * column descriptors, one unique primary index over the first two columns, and a table header that
 * carries the counts, sizes and both lists. GetTableDefn returns that header, and no database is
 * touched here.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class TXHVACC
    {
        public List<dbCheckShared.stHdrOO4Ocol> TXHVACC_col
        {
            get;
            set;
        }

        public List<dbCheckShared.stHdrOO4Oindex> TXHVACC_idx
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl TXHVACC_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Returns whatever TXHVACC_tab holds at call time, so a later assignment to that property
        /// changes what callers get.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXHVACC_tab;
        }

        public TXHVACC()
        {
            TXHVACC_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // Columns sit back to back with a two-byte gap: lEndPos is lBegPos plus
                    // lMaxLen, and the next column starts two bytes later, giving 0–8, 10–18 and
                    // 20–28.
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
					szName = "SLevel",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "Access",
					siType = 2,
					lPrec = 5,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8
				}
            };

            TXHVACC_idx = new List<dbCheckShared.stHdrOO4Oindex>();
			TXHVACC_idx.Add(new dbCheckShared.stHdrOO4Oindex()
			{
				szTableName = "TXHVACC",
				siIdxId = 1,
				szName = "TXHVACC_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 20,
				siColIdxId = new short[] { 1, 2}
			});

            // lRecSize 30 is the last lEndPos 28 plus the gap. The counts are literals, so adding
            // a column also means updating siNumCol, lRecSize and every later offset.
            TXHVACC_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "TXHVACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = TXHVACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVACC_idx
            };
        }
    }
}
