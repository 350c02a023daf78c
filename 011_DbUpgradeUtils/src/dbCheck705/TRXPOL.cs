/*
 * Describes the TRXPOL table's 15 columns, three indexes and header in the same shape as the other
 * table classes: column list, then index list, then a header holding both lists by reference,
 * returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705 {
	public class TRXPOL {
		public List<stHdrOO4Ocol> TRXPOL_col { get; set; }
		public List<stHdrOO4Oindex> TRXPOL_idx { get; set; }
		public stHdrOO4Otbl TRXPOL_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return TRXPOL_tab; }
		public TRXPOL() {
			// Columns keep the two-position gap; the TINYSTR PreAuth takes lPrec plus one, 20 to
			// 21, spanning 50 to 71, and DATE columns take 8 like LONGINT.
			TRXPOL_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol(){siColId =1,szName ="TrxPol",siType =DB_TYPE.LONGINT,lPrec =10,lBegPos =0,lEndPos =8,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =2,szName ="PolicyId",siType =DB_TYPE.LONGINT,lPrec =10,lBegPos =10,lEndPos =18,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =3,szName ="Type",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =20,lEndPos =28,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =4,szName ="Id",siType =DB_TYPE.LONGINT,lPrec =10,lBegPos =30,lEndPos =38,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =5,szName ="Treatment",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =40,lEndPos =48,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =6,szName ="PreAuth",siType =DB_TYPE.TINYSTR,lPrec =20,lBegPos =50,lEndPos =71,lMaxLen =21},
	new stHdrOO4Ocol(){siColId =7,szName ="PreAuthStartDate",siType =DB_TYPE.DATE,lPrec =1,lBegPos =73,lEndPos =81,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =8,szName ="PreAuthEndDate",siType =DB_TYPE.DATE,lPrec =1,lBegPos =83,lEndPos =91,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =9,szName ="SubmitDate",siType =DB_TYPE.DATE,lPrec =1,lBegPos =93,lEndPos =101,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =10,szName ="Submitted",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =103,lEndPos =111,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =11,szName ="Received",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =113,lEndPos =121,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =12,szName ="ReceiveDate",siType =DB_TYPE.DATE,lPrec =1,lBegPos =123,lEndPos =131,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =13,szName ="Denied",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =133,lEndPos =141,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =14,szName ="ServAuthException",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =143,lEndPos =151,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =15,szName ="Audit",siType =DB_TYPE.LONGINT,lPrec =10,lBegPos =153,lEndPos =161,lMaxLen =8}

};
			List<stHdrOO4Oindex> IDX = new List<stHdrOO4Oindex>();
			IDX.Add(new stHdrOO4Oindex());
			IDX[0].siIdxId = 1;
			IDX[0].szTableName = "TRXPOL";
			IDX[0].szName = "TRXPOL_PREAUTH";
			IDX[0].siPrimary = 0;
			IDX[0].siUnique = 0;
			IDX[0].siFldsInKey = 1;
			// This string key's lKeyLen 23 is PreAuth's lPrec 20 plus three, unlike the 10 per
			// LONGINT key column in the other two indexes.
			IDX[0].lKeyLen = 23;
			IDX[0].siColIdxId = new short[] { 6 };
			IDX.Add(new stHdrOO4Oindex());
			IDX[1].siIdxId = 2;
			IDX[1].szTableName = "TRXPOL";
			IDX[1].szName = "TRXPOL_PRIMARY";
			// The primary key is the single TrxPol column; TRXKEY below groups Type, Id and
			// Treatment, columns 3 to 5, and is flagged non-unique.
			IDX[1].siPrimary = 1;
			IDX[1].siUnique = 1;
			IDX[1].siFldsInKey = 1;
			IDX[1].lKeyLen = 10;
			IDX[1].siColIdxId = new short[] { 1 };
			IDX.Add(new stHdrOO4Oindex());
			IDX[2].siIdxId = 3;
			IDX[2].szTableName = "TRXPOL";
			IDX[2].szName = "TRXPOL_TRXKEY";
			IDX[2].siPrimary = 0;
			IDX[2].siUnique = 0;
			IDX[2].siFldsInKey = 3;
			IDX[2].lKeyLen = 30;
			IDX[2].siColIdxId = new short[] { 3, 4, 5 };
			TRXPOL_idx = IDX;
			// siPrimaryIdx 1 points at list position 1, TRXPOL_PRIMARY, whose siIdxId is 2, so
			// reordering the Add calls means changing this value too. lRecSize 163 is the last
			// lEndPos, 161, plus two.
			TRXPOL_tab = new stHdrOO4Otbl {
				szTableName = "TRXPOL",
				siNumCol = 15,
				lRecSize = 163,
				lBufSize = 242,
				pColumn = (TRXPOL_col),
				siNumIdx = 3,
				siPrimaryIdx = 1,
				pIndex = (TRXPOL_idx)
			};
		}
	}
}
