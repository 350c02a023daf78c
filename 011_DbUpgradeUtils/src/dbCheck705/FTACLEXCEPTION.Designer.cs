using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705 {
	public class FTACLEXCEPTION {
		public List<stHdrOO4Ocol> FTACLEXCEPTION_col { get; set; }
		public List<stHdrOO4Oindex> FTACLEXCEPTION_idx { get; set; }
		public stHdrOO4Otbl FTACLEXCEPTION_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return this.FTACLEXCEPTION_tab;
		}

		public FTACLEXCEPTION() {
this.FTACLEXCEPTION_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol  {  siColId = 1, szName = "ExceptionId", siType = 2, lPrec = 10, lBegPos= 0, lEndPos = 8, lMaxLen= 8},
new stHdrOO4Ocol  {  siColId = 2, szName = "ProfileId", siType = 2, lPrec = 10, lBegPos= 10, lEndPos = 18, lMaxLen= 8},
new stHdrOO4Ocol  {  siColId = 3, szName = "ClinicId", siType = 2, lPrec = 10, lBegPos= 20, lEndPos = 28, lMaxLen= 8},
new stHdrOO4Ocol  {  siColId = 4, szName = "Message", siType = 1, lPrec = 4000, lBegPos= 30, lEndPos = 4031, lMaxLen= 4001},
new stHdrOO4Ocol  {  siColId = 5, szName = "CreatedBy", siType = 2, lPrec = 10, lBegPos= 4033, lEndPos = 4041, lMaxLen= 8},
new stHdrOO4Ocol  {  siColId = 6, szName = "CreatedOn", siType = 12, lPrec = 1, lBegPos= 4043, lEndPos = 4051, lMaxLen= 8},
new stHdrOO4Ocol  {  siColId = 7, szName = "LANGCD", siType = 96, lPrec = 6, lBegPos= 4053, lEndPos = 4060, lMaxLen= 7},};
this.FTACLEXCEPTION_idx = new List<stHdrOO4Oindex>
{
new stHdrOO4Oindex  {  szTableName  = "FTACLEXCEPTION", siIdxId = 1, szName = "FTACLEXCEPTION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [] { 1}},
};
this.FTACLEXCEPTION_tab = new stHdrOO4Otbl{ szTableName = "FTACLEXCEPTION", siNumCol = 7, lRecSize = 4062, lBufSize = 4086, pColumn =  this.FTACLEXCEPTION_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.FTACLEXCEPTION_idx};
		}
	}
}
