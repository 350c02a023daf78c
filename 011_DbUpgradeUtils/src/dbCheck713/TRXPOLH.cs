/*
 * Defines the TRXPOLH table layout as literals: the same columns as TRXPOL with TrxPolH placed in
 * front, so every later column sits 10 bytes further on, plus two indexes. The constructor fills
 * the column list, then the index list, then the stHdrOO4Otbl header that refers to both, and
 * GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713 {
	public class TRXPOLH {
		public List<stHdrOO4Ocol> TRXPOLH_col { get; set; }
		public List<stHdrOO4Oindex> TRXPOLH_idx { get; set; }
		/// <summary>
		/// pColumn and pIndex in this header are the same list objects as TRXPOLH_col and
		/// TRXPOLH_idx.
		/// </summary>
		public stHdrOO4Otbl TRXPOLH_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn() { return TRXPOLH_tab; }
public TRXPOLH() {
// Each offset is the TRXPOL offset plus 10. For example, PreAuth moves from 50–71 to 60–81, and
// Audit ends at 171 instead of 161.
TRXPOLH_col= new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol { siColId= 1, szName= "TrxPolH", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 2, szName= "TrxPol", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 3, szName= "PolicyId", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 4, szName= "Type", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 30, lEndPos= 38, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 5, szName= "Id", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 10, lBegPos= 40, lEndPos= 48, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 6, szName= "Treatment", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 50, lEndPos= 58, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 7, szName= "PreAuth", siType= (short) comon.EStdType.OOSTD_CHAR, lPrec= 20, lBegPos= 60, lEndPos= 81, lMaxLen= 21 },
new stHdrOO4Ocol { siColId= 8, szName= "PreAuthStartDate", siType= (short) comon.EStdType.OOSTD_FLOAT, lPrec= 1, lBegPos= 83, lEndPos= 91, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 9, szName= "PreAuthEndDate", siType= (short) comon.EStdType.OOSTD_FLOAT, lPrec= 1, lBegPos= 93, lEndPos= 101, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 10, szName= "SubmitDate", siType= (short) comon.EStdType.OOSTD_FLOAT, lPrec= 1, lBegPos= 103, lEndPos= 111, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 11, szName= "Submitted", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 113, lEndPos= 121, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 12, szName= "Received", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 123, lEndPos= 131, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 13, szName= "ReceiveDate", siType= (short) comon.EStdType.OOSTD_FLOAT, lPrec= 1, lBegPos= 133, lEndPos= 141, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 14, szName= "Denied", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 143, lEndPos= 151, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 15, szName= "ServAuthException", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 153, lEndPos= 161, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 16, szName= "Audit", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 10, lBegPos= 163, lEndPos= 171, lMaxLen= 8 }
};
List<stHdrOO4Oindex> pidx=new List<stHdrOO4Oindex>();
// The primary, unique index is first in the list, so the header's siPrimaryIdx is 0 here, where
// TRXPOL uses 1.
pidx.Add(new stHdrOO4Oindex{ szTableName="TRXPOLH", siIdxId=1, szName="TRXPOLH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1} });
// Non-unique lookup by TrxPol, so many TRXPOLH rows may carry the same TrxPol value. lKeyLen 10 is
// one 8-byte LONG plus two.
pidx.Add(new stHdrOO4Oindex{ szTableName="TRXPOLH", siIdxId=2, szName="TRXPOLH_TRXPOL", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 2} });
TRXPOLH_idx = pidx;
// lRecSize 173 is the last lEndPos 171 plus two, ten more than TRXPOL's 163 because of the extra
// leading column.
TRXPOLH_tab = new stHdrOO4Otbl { szTableName= "TRXPOLH", siNumCol= 16, lRecSize= 173, lBufSize= 258, pColumn= TRXPOLH_col, siNumIdx= 2, siPrimaryIdx= 0, pIndex= TRXPOLH_idx };
			}
	}
}
