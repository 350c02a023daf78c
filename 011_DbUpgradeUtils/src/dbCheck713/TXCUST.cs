/*
 * Defines the TXCUST table layout as literals: nine columns, including fixed FSTR and CHAR text
 * fields, and a single primary index. The constructor builds the columns, then the index, then the
 * header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713 {
	public class TXCUST {
		public List<stHdrOO4Ocol> TXCUST_col { get; set; }
		public List<stHdrOO4Oindex> TXCUST_idx { get; set; }
		public stHdrOO4Otbl TXCUST_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn() { return TXCUST_tab; }
public TXCUST() {
// Text columns reserve lPrec plus one bytes. For example, Response with lPrec 30 spans 88 to 119
// with lMaxLen 31, and the next column starts two bytes later at 121.
TXCUST_col= new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol { siColId= 1, szName= "Treatme2", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 2, szName= "TxQuest", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 3, szName= "Item", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 4, szName= "Heading", siType= (short) comon.EStdType.OOSTD_FSTR, lPrec= 12, lBegPos= 30, lEndPos= 43, lMaxLen= 13 },
new stHdrOO4Ocol { siColId= 5, szName= "Question", siType= (short) comon.EStdType.OOSTD_CHAR, lPrec= 20, lBegPos= 45, lEndPos= 66, lMaxLen= 21 },
new stHdrOO4Ocol { siColId= 6, szName= "ResponseType", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 68, lEndPos= 76, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 7, szName= "RespCode", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 78, lEndPos= 86, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 8, szName= "Response", siType= (short) comon.EStdType.OOSTD_CHAR, lPrec= 30, lBegPos= 88, lEndPos= 119, lMaxLen= 31 },
new stHdrOO4Ocol { siColId= 9, szName= "Deleted", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 121, lEndPos= 129, lMaxLen= 8 }
};
List<stHdrOO4Oindex> pidx=new List<stHdrOO4Oindex>();
// Primary and unique on Treatme2 and TxQuest together; two LONG slots of 10 bytes give lKeyLen 20.
pidx.Add(new stHdrOO4Oindex{ szTableName="TXCUST", siIdxId=1, szName="TXCUST_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId = new short[] { 1,2} });
TXCUST_idx = pidx;
// siPrimaryIdx 0 is the list position of the only index. lRecSize 131 is Deleted's lEndPos 129
// plus two.
TXCUST_tab = new stHdrOO4Otbl { szTableName= "TXCUST", siNumCol= 9, lRecSize= 131, lBufSize= 162, pColumn= TXCUST_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= TXCUST_idx };
			}
	}
}
