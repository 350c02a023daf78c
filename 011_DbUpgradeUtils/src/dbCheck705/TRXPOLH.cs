/*
 * Describes TRXPOLH, which repeats TRXPOL's columns after a leading TrxPolH column, so each later
 * column sits ten positions further on, as Audit moves from 153–161 to 163–171. Indexes and header
 * follow the same build order as the other table classes, with the header holding both lists by
 * reference.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705 {
	public class TRXPOLH {
		public List<stHdrOO4Ocol> TRXPOLH_col { get; set; }
		public List<stHdrOO4Oindex> TRXPOLH_idx { get; set; }
		public stHdrOO4Otbl TRXPOLH_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return TRXPOLH_tab; }
		public TRXPOLH() {
			// PreAuth keeps TRXPOL's TINYSTR width of 21 but here spans 60 to 81; each column
			// still starts two past the previous end.
			TRXPOLH_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol(){siColId =1,szName ="TrxPolH",siType =DB_TYPE.LONGINT,lPrec =10,lBegPos =0,lEndPos =8,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =2,szName ="TrxPol",siType =DB_TYPE.LONGINT,lPrec =10,lBegPos =10,lEndPos =18,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =3,szName ="PolicyId",siType =DB_TYPE.LONGINT,lPrec =10,lBegPos =20,lEndPos =28,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =4,szName ="Type",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =30,lEndPos =38,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =5,szName ="Id",siType =DB_TYPE.LONGINT,lPrec =10,lBegPos =40,lEndPos =48,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =6,szName ="Treatment",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =50,lEndPos =58,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =7,szName ="PreAuth",siType =DB_TYPE.TINYSTR,lPrec =20,lBegPos =60,lEndPos =81,lMaxLen =21},
	new stHdrOO4Ocol(){siColId =8,szName ="PreAuthStartDate",siType =DB_TYPE.DATE,lPrec =1,lBegPos =83,lEndPos =91,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =9,szName ="PreAuthEndDate",siType =DB_TYPE.DATE,lPrec =1,lBegPos =93,lEndPos =101,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =10,szName ="SubmitDate",siType =DB_TYPE.DATE,lPrec =1,lBegPos =103,lEndPos =111,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =11,szName ="Submitted",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =113,lEndPos =121,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =12,szName ="Received",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =123,lEndPos =131,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =13,szName ="ReceiveDate",siType =DB_TYPE.DATE,lPrec =1,lBegPos =133,lEndPos =141,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =14,szName ="Denied",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =143,lEndPos =151,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =15,szName ="ServAuthException",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =153,lEndPos =161,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =16,szName ="Audit",siType =DB_TYPE.LONGINT,lPrec =10,lBegPos =163,lEndPos =171,lMaxLen =8}

};
			List<stHdrOO4Oindex> IDX = new List<stHdrOO4Oindex>();
			IDX.Add(new stHdrOO4Oindex());
			IDX[0].siIdxId = 1;
			IDX[0].szTableName = "TRXPOLH";
			IDX[0].szName = "TRXPOLH_PRIMARY";
			// This table's primary index is first in the list, so the header's siPrimaryIdx is 0
			// rather than 1 as in TRXPOL.
			IDX[0].siPrimary = 1;
			IDX[0].siUnique = 1;
			IDX[0].siFldsInKey = 1;
			IDX[0].lKeyLen = 10;
			IDX[0].siColIdxId = new short[] { 1 };
			IDX.Add(new stHdrOO4Oindex());
			IDX[1].siIdxId = 2;
			IDX[1].szTableName = "TRXPOLH";
			// Indexes column 2, TrxPol, the column that forms TRXPOL's primary key, and is flagged
			// non-unique.
			IDX[1].szName = "TRXPOLH_TRXPOL";
			IDX[1].siPrimary = 0;
			IDX[1].siUnique = 0;
			IDX[1].siFldsInKey = 1;
			IDX[1].lKeyLen = 10;
			IDX[1].siColIdxId = new short[] { 2 };
			TRXPOLH_idx = IDX;
			// lRecSize 173 is the last lEndPos, 171, plus two; siNumCol 16 and siNumIdx 2 restate
			// the list counts and must track any added column or index.
			TRXPOLH_tab = new stHdrOO4Otbl {
				szTableName = "TRXPOLH",
				siNumCol = 16,
				lRecSize = 173,
				lBufSize = 258,
				pColumn = (TRXPOLH_col),
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = (TRXPOLH_idx)
			};
		}
	}
}
