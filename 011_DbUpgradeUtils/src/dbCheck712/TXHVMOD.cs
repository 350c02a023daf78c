using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Expected layout of table TXHVMOD. Offsets, key length and record size must agree with the
    /// column entries.
    /// </summary>
    public class TXHVMOD
    {
        public List<dbCheckShared.stHdrOO4Ocol> TXHVMOD_col
        {
            get;
            set;
        }

        public List<dbCheckShared.stHdrOO4Oindex> TXHVMOD_idx
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl TXHVMOD_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the definition assembled in the constructor.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXHVMOD_tab;
        }

        public TXHVMOD()
        {
            TXHVMOD_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // Columns are spaced with a 2-byte gap: Module spans 10 to 18 and Order spans
                    // 20 to 28.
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
					szName = "Module",
					siType = 2,
					lPrec = 5,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "Order",
					siType = 2,
					lPrec = 5,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8
				}
            };

            TXHVMOD_idx = new List<dbCheckShared.stHdrOO4Oindex>();
			// The key is on TxHView and Module, each counted as lMaxLen plus 2: 10 + 10 = 20.
			// Order is not part of the key.
			TXHVMOD_idx.Add(new dbCheckShared.stHdrOO4Oindex()
			{
				szTableName = "TXHVMOD",
				siIdxId = 1,
				szName = "TXHVMOD_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 20,
				siColIdxId = new short[] { 1, 2}
			});

            // lRecSize is the last lEndPos plus 2: 28 + 2 = 30. siPrimaryIdx is the zero-based
            // position of the primary entry in pIndex.
            TXHVMOD_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "TXHVMOD",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = TXHVMOD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVMOD_idx
            };
        }
    }
}
