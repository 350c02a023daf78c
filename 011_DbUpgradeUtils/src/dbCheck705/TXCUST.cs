/*
 * Describes TXCUST's nine columns, its one index and its header, built in the order the header's
 * list references require.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705 {
	public class TXCUST {
		public List<stHdrOO4Ocol> TXCUST_col { get; set; }
		public List<stHdrOO4Oindex> TXCUST_idx { get; set; }
		public stHdrOO4Otbl TXCUST_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return TXCUST_tab; }
		public TXCUST() {
			// Heading is CHARSTR, and Question and Response are TINYSTR, each taking lPrec plus
			// one positions, so Response with lPrec 30 spans 88 to 119.
			TXCUST_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol(){siColId =1,szName ="Treatme2",siType =DB_TYPE.LONGINT,lPrec =10,lBegPos =0,lEndPos =8,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =2,szName ="TxQuest",siType =DB_TYPE.LONGINT,lPrec =10,lBegPos =10,lEndPos =18,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =3,szName ="Item",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =20,lEndPos =28,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =4,szName ="Heading",siType =DB_TYPE.CHARSTR,lPrec =12,lBegPos =30,lEndPos =43,lMaxLen =13},
	new stHdrOO4Ocol(){siColId =5,szName ="Question",siType =DB_TYPE.TINYSTR,lPrec =20,lBegPos =45,lEndPos =66,lMaxLen =21},
	new stHdrOO4Ocol(){siColId =6,szName ="ResponseType",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =68,lEndPos =76,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =7,szName ="RespCode",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =78,lEndPos =86,lMaxLen =8},
	new stHdrOO4Ocol(){siColId =8,szName ="Response",siType =DB_TYPE.TINYSTR,lPrec =30,lBegPos =88,lEndPos =119,lMaxLen =31},
	new stHdrOO4Ocol(){siColId =9,szName ="Deleted",siType =DB_TYPE.LONGINT,lPrec =5,lBegPos =121,lEndPos =129,lMaxLen =8}

};
			List<stHdrOO4Oindex> IDX = new List<stHdrOO4Oindex>();
			IDX.Add(new stHdrOO4Oindex());
			IDX[0].siIdxId = 1;
			IDX[0].szTableName = "TXCUST";
			IDX[0].szName = "TXCUST_PRIMARY";
			IDX[0].siPrimary = 1;
			IDX[0].siUnique = 1;
			// The only index is the unique primary key over Treatme2 and TxQuest; lKeyLen 20 fits
			// 10 per LONGINT key column.
			IDX[0].siFldsInKey = 2;
			IDX[0].lKeyLen = 20;
			IDX[0].siColIdxId = new short[] { 1, 2 };
			TXCUST_idx = IDX;
			// siPrimaryIdx 0 is the list position of that sole index; lRecSize 131 is the last
			// lEndPos, 129, plus two.
			TXCUST_tab = new stHdrOO4Otbl {
				szTableName = "TXCUST",
				siNumCol = 9,
				lRecSize = 131,
				lBufSize = 162,
				pColumn = (TXCUST_col),
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = (TXCUST_idx)
			};
		}
	}
}
