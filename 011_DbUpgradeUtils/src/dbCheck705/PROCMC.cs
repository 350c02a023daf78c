/*
 * Holds the PROCMC table definition: five column descriptors, one primary index and a header that
 * refers to both, all built in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public class PROCMC
	{
		public List<stHdrOO4Ocol> PROCMC_col { get; set; }
		public List<stHdrOO4Oindex> PROCMC_idx { get; set; }
		public stHdrOO4Otbl PROCMC_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.PROCMC_tab;
		}
		
		public PROCMC()
		{
			// ProcMc ends at 8, so Description starts at 10; with lMaxLen 31 (lPrec 30 + 1) it
			// ends at 41. AlwaysEdit ends at 71, which matches lRecSize 73.
			PROCMC_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol() {siColId=1,szName="ProcMc",siType=96,lPrec=7,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=10,lEndPos=41,lMaxLen=31},
				new stHdrOO4Ocol() {siColId=3,szName="MultiSite",siType=2,lPrec=5,lBegPos=43,lEndPos=51,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=4,szName="Reviewable",siType=2,lPrec=5,lBegPos=53,lEndPos=61,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=5,szName="AlwaysEdit",siType=2,lPrec=5,lBegPos=63,lEndPos=71,lMaxLen=8}
			};
			
			// The single index is on siColId 1 (ProcMc); its lKeyLen of 10 is that column's
			// lMaxLen 8 plus 2.
			PROCMC_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex() {
					szTableName="PROCMC",siIdxId=1,szName="PROCMC_PRIMARY",siPrimary=1,siUnique=1,
					siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{1}
				}
			};

			PROCMC_tab = new stHdrOO4Otbl()
			{
				szTableName = "PROCMC",
				siNumCol = 5,
				lRecSize = 73,
				lBufSize = 90,
				pColumn = this.PROCMC_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.PROCMC_idx
			};
		}
	}
}
