/*
 * Defines the PROCSTYP table: four column descriptors, a primary index on Service and ProcFrom,
 * and the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public class PROCSTYP
	{
		public List<stHdrOO4Ocol> PROCSTYP_col { get; set; }
		public List<stHdrOO4Oindex> PROCSTYP_idx { get; set; }
		public stHdrOO4Otbl PROCSTYP_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.PROCSTYP_tab;
		}
		
		public PROCSTYP()
		{
			// Service is 7 wide, so ProcFrom starts at 9 rather than at 10 as in the tables before
			// it. ServiceType ends at 29 + 3 = 32, which gives lRecSize 34.
			PROCSTYP_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol() {siColId=1,szName="Service",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
				new stHdrOO4Ocol() {siColId=2,szName="ProcFrom",siType=96,lPrec=7,lBegPos=9,lEndPos=17,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=3,szName="ProcTo",siType=96,lPrec=7,lBegPos=19,lEndPos=27,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=4,szName="ServiceType",siType=96,lPrec=2,lBegPos=29,lEndPos=32,lMaxLen=3}
			};
			
			PROCSTYP_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex() {
					// lKeyLen 19 is (7 + 2) for Service plus (8 + 2) for ProcFrom.
					szTableName="PROCSTYP",siIdxId=1,szName="PROCSTYP_PRIMARY",siPrimary=1,siUnique=1,
					siFldsInKey=2,lKeyLen=19,siColIdxId = new short[]{1,2}
				}
			};

			PROCSTYP_tab = new stHdrOO4Otbl()
			{
				szTableName = "PROCSTYP",
				siNumCol = 4,
				lRecSize = 34,
				lBufSize = 42,
				pColumn = this.PROCSTYP_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.PROCSTYP_idx
			};
		}
	}
}
