/*
 * Defines the PROCRECL table: eight column descriptors, one primary index keyed on Procedure and
 * ProdType, and the header returned by GetTableDefn. The lists are created before the header so
 * that its pColumn and pIndex receive them rather than null.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public class PROCRECL
	{
		public List<stHdrOO4Ocol> PROCRECL_col { get; set; }
		public List<stHdrOO4Oindex> PROCRECL_idx { get; set; }
		public stHdrOO4Otbl PROCRECL_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.PROCRECL_tab;
		}
		
		public PROCRECL()
		{
			// RecallComment takes lMaxLen 51 (lPrec 50 + 1) and runs from 41 to 92. Clinic is an
			// siType 2 column with lPrec 10 but still has lMaxLen 8; it ends at 112, which gives
			// lRecSize 114.
			PROCRECL_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol() {siColId=1,szName="Procedure",siType=96,lPrec=7,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2,szName="ProdType",siType=96,lPrec=1,lBegPos=10,lEndPos=12,lMaxLen=2},
				new stHdrOO4Ocol() {siColId=3,szName="Recall",siType=96,lPrec=6,lBegPos=14,lEndPos=21,lMaxLen=7},
				new stHdrOO4Ocol() {siColId=4,szName="RecallType",siType=96,lPrec=6,lBegPos=23,lEndPos=30,lMaxLen=7},
				new stHdrOO4Ocol() {siColId=5,szName="RecallStatus",siType=96,lPrec=6,lBegPos=32,lEndPos=39,lMaxLen=7},
				new stHdrOO4Ocol() {siColId=6,szName="RecallComment",siType=1,lPrec=50,lBegPos=41,lEndPos=92,lMaxLen=51},
				new stHdrOO4Ocol() {siColId=7,szName="Required",siType=2,lPrec=5,lBegPos=94,lEndPos=102,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=8,szName="Clinic",siType=2,lPrec=10,lBegPos=104,lEndPos=112,lMaxLen=8}
			};
			
			PROCRECL_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex() {
					// lKeyLen 14 is (8 + 2) for Procedure plus (2 + 2) for ProdType.
					szTableName="PROCRECL",siIdxId=1,szName="PROCRECL_PRIMARY",siPrimary=1,siUnique=1,
					siFldsInKey=2,lKeyLen=14,siColIdxId = new short[]{1,2}
				}
			};

			PROCRECL_tab = new stHdrOO4Otbl()
			{
				szTableName = "PROCRECL",
				siNumCol = 8,
				lRecSize = 114,
				lBufSize = 138,
				pColumn = this.PROCRECL_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.PROCRECL_idx
			};
		}
	}
}
