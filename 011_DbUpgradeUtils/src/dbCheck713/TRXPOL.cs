/*
 * Defines the TRXPOL table layout as literals: 15 columns with type codes and byte spans, and
 * three indexes keyed by column id. The constructor builds the column list, then the index list,
 * then the stHdrOO4Otbl header that refers to both, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713 {
	public class TRXPOL {
		public List<stHdrOO4Ocol> TRXPOL_col { get; set; }
		public List<stHdrOO4Oindex> TRXPOL_idx { get; set; }
		/// <summary>
		/// Shares its pColumn and pIndex lists with TRXPOL_col and TRXPOL_idx. Replacing either
		/// property after construction does not update this header.
		/// </summary>
		public stHdrOO4Otbl TRXPOL_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn() { return TRXPOL_tab; }
public TRXPOL() {
// PreAuth is the only CHAR column. Its lMaxLen 21 is lPrec 20 plus one, and it spans 50 to 71.
// LONG columns use 8 bytes whatever their lPrec, and each column begins two bytes after the
// previous lEndPos.
TRXPOL_col= new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol { siColId= 1, szName= "TrxPol", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 2, szName= "PolicyId", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 3, szName= "Type", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 4, szName= "Id", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 10, lBegPos= 30, lEndPos= 38, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 5, szName= "Treatment", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 40, lEndPos= 48, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 6, szName= "PreAuth", siType= (short) comon.EStdType.OOSTD_CHAR, lPrec= 20, lBegPos= 50, lEndPos= 71, lMaxLen= 21 },
new stHdrOO4Ocol { siColId= 7, szName= "PreAuthStartDate", siType= (short) comon.EStdType.OOSTD_FLOAT, lPrec= 1, lBegPos= 73, lEndPos= 81, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 8, szName= "PreAuthEndDate", siType= (short) comon.EStdType.OOSTD_FLOAT, lPrec= 1, lBegPos= 83, lEndPos= 91, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 9, szName= "SubmitDate", siType= (short) comon.EStdType.OOSTD_FLOAT, lPrec= 1, lBegPos= 93, lEndPos= 101, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 10, szName= "Submitted", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 103, lEndPos= 111, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 11, szName= "Received", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 113, lEndPos= 121, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 12, szName= "ReceiveDate", siType= (short) comon.EStdType.OOSTD_FLOAT, lPrec= 1, lBegPos= 123, lEndPos= 131, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 13, szName= "Denied", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 133, lEndPos= 141, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 14, szName= "ServAuthException", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 5, lBegPos= 143, lEndPos= 151, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 15, szName= "Audit", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 10, lBegPos= 153, lEndPos= 161, lMaxLen= 8 }
};
List<stHdrOO4Oindex> pidx=new List<stHdrOO4Oindex>();
// Keyed on PreAuth alone: lKeyLen 23 is its span 71 − 50 = 21 plus two.
pidx.Add(new stHdrOO4Oindex{ szTableName="TRXPOL", siIdxId=1, szName="TRXPOL_PREAUTH", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=23, siColIdxId = new short[] { 6} });
// Primary and unique on TrxPol. It is at list position 1, which is what the header's siPrimaryIdx
// of 1 refers to, not its siIdxId of 2.
pidx.Add(new stHdrOO4Oindex{ szTableName="TRXPOL", siIdxId=2, szName="TRXPOL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1} });
// Non-unique key on Type, Id and Treatment; three LONG slots of 10 bytes give lKeyLen 30.
pidx.Add(new stHdrOO4Oindex{ szTableName="TRXPOL", siIdxId=3, szName="TRXPOL_TRXKEY", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=30, siColIdxId = new short[] { 3,4,5} });
TRXPOL_idx = pidx;
// lRecSize 163 is Audit's lEndPos 161 plus two. siNumCol 15 and siNumIdx 3 must match the list
// counts.
TRXPOL_tab = new stHdrOO4Otbl { szTableName= "TRXPOL", siNumCol= 15, lRecSize= 163, lBufSize= 242, pColumn= TRXPOL_col, siNumIdx= 3, siPrimaryIdx= 1, pIndex= TRXPOL_idx };
			}
	}
}
