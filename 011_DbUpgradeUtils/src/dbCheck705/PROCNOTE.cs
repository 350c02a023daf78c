/*
 * Defines the two-column PROCNOTE table: ProcCode serves as the single-column primary key,
 * followed by Note, and both are wrapped in the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public class PROCNOTE
	{
		public List<stHdrOO4Ocol> PROCNOTE_col { get; set; }
		public List<stHdrOO4Oindex> PROCNOTE_idx { get; set; }
		public stHdrOO4Otbl PROCNOTE_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.PROCNOTE_tab;
		}
		
		public PROCNOTE()
		{
			// Note begins at 10 and, with lMaxLen 101 (lPrec 100 + 1), ends at 111; adding two
			// more gives lRecSize 113.
			PROCNOTE_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol() {siColId=1,szName="ProcCode",siType=96,lPrec=7,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2,szName="Note",siType=1,lPrec=100,lBegPos=10,lEndPos=111,lMaxLen=101}
			};
			
			PROCNOTE_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex() {
					// lKeyLen 10 is ProcCode's lMaxLen 8 plus 2.
					szTableName="PROCNOTE",siIdxId=1,szName="PROCNOTE_PRIMARY",siPrimary=1,siUnique=1,
					siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{1}
				}
			};

			PROCNOTE_tab = new stHdrOO4Otbl()
			{
				szTableName = "PROCNOTE",
				siNumCol = 2,
				lRecSize = 113,
				lBufSize = 114,
				pColumn = this.PROCNOTE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.PROCNOTE_idx
			};
		}
	}
}
