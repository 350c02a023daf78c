/*
 * Describes the two-column TXDIAG table, its unique primary key over both columns and its header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705 {
	public class TXDIAG {
		public List<stHdrOO4Ocol> TXDIAG_col { get; set; }
		public List<stHdrOO4Oindex> TXDIAG_idx { get; set; }
		public stHdrOO4Otbl TXDIAG_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return TXDIAG_tab; }
		public TXDIAG() {
			TXDIAG_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol(){siColId =1,szName ="ChartTrx",siType =DB_TYPE.LONGINT,lPrec =10,lBegPos =0,lEndPos =8,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =2,szName ="DiagCode",siType =DB_TYPE.CHARSTR,lPrec =8,lBegPos =10,lEndPos =19,lMaxLen =9}

};
			List<stHdrOO4Oindex> IDX = new List<stHdrOO4Oindex>();
			IDX.Add(new stHdrOO4Oindex());
			IDX[0].siIdxId = 1;
			IDX[0].szTableName = "TXDIAG";
			IDX[0].szName = "TXDIAG_PRIMARY";
			IDX[0].siPrimary = 1;
			IDX[0].siUnique = 1;
			IDX[0].siFldsInKey = 2;
			// lKeyLen 21 is 10 for the LONGINT ChartTrx plus DiagCode's lPrec 8 plus three, the
			// same string rule as TRXPOL's PreAuth key.
			IDX[0].lKeyLen = 21;
			IDX[0].siColIdxId = new short[] { 1, 2 };
			TXDIAG_idx = IDX;
			// lRecSize 21 is DiagCode's lEndPos, 19, plus two, and siPrimaryIdx 0 is the sole
			// index's list position.
			TXDIAG_tab = new stHdrOO4Otbl {
				szTableName = "TXDIAG",
				siNumCol = 2,
				lRecSize = 21,
				lBufSize = 22,
				pColumn = (TXDIAG_col),
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = (TXDIAG_idx)
			};
		}
	}
}
