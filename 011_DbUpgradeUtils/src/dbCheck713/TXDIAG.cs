/*
 * Defines the two-column TXDIAG table and its one primary index as literals. The constructor
 * builds the columns, the index and the header in that order, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713 {
	public class TXDIAG {
		public List<stHdrOO4Ocol> TXDIAG_col { get; set; }
		public List<stHdrOO4Oindex> TXDIAG_idx { get; set; }
		public stHdrOO4Otbl TXDIAG_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn() { return TXDIAG_tab; }
public TXDIAG() {
TXDIAG_col= new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol { siColId= 1, szName= "ChartTrx", siType= (short) comon.EStdType.OOSTD_LONG, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
new stHdrOO4Ocol { siColId= 2, szName= "DiagCode", siType= (short) comon.EStdType.OOSTD_FSTR, lPrec= 8, lBegPos= 10, lEndPos= 19, lMaxLen= 9 }
};
List<stHdrOO4Oindex> pidx=new List<stHdrOO4Oindex>();
// lKeyLen 21 adds ChartTrx's 8-byte span plus two and DiagCode's 9-byte span plus two: 10 + 11.
pidx.Add(new stHdrOO4Oindex{ szTableName="TXDIAG", siIdxId=1, szName="TXDIAG_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=21, siColIdxId = new short[] { 1,2} });
TXDIAG_idx = pidx;
// lRecSize 21 is DiagCode's lEndPos 19 plus two.
TXDIAG_tab = new stHdrOO4Otbl { szTableName= "TXDIAG", siNumCol= 2, lRecSize= 21, lBufSize= 22, pColumn= TXDIAG_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= TXDIAG_idx };
			}
	}
}
