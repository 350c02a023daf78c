using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705 {
	public class FUSERTICKET {
		public List<stHdrOO4Ocol> FUSERTICKET_col { get; set; }
		public List<stHdrOO4Oindex> FUSERTICKET_idx { get; set; }
		public stHdrOO4Otbl FUSERTICKET_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return this.FUSERTICKET_tab;
		}

		public FUSERTICKET() {
this.FUSERTICKET_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol  {  siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos= 0, lEndPos = 8, lMaxLen= 8},
new stHdrOO4Ocol  {  siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos= 10, lEndPos = 18, lMaxLen= 8},
new stHdrOO4Ocol  {  siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos= 20, lEndPos = 28, lMaxLen= 8},};
this.FUSERTICKET_idx = new List<stHdrOO4Oindex>
{
new stHdrOO4Oindex  {  szTableName  = "FUSERTICKET", siIdxId = 1, szName = "FUSERTICKET_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [] { 1}},
};
this.FUSERTICKET_tab = new stHdrOO4Otbl{ szTableName = "FUSERTICKET", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn =  this.FUSERTICKET_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.FUSERTICKET_idx};
		}
	}
}
