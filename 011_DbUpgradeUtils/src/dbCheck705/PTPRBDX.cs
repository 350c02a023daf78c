/*
 * Describes the fixed layout of the PTPRBDX table as literal data: four 8-byte type 2 columns, two
 * indexes and a table record built from them, which GetTableDefn returns. Rows are keyed by the
 * pair of TxPDx and PtPrb, with a second, non-unique lookup on PtPrb alone.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public class PTPRBDX
	{
		
		// Structure of the DBMS PTPRBDX
		public List<stHdrOO4Ocol> PTPRBDX_col { get; set; }
		public List<stHdrOO4Oindex> PTPRBDX_idx { get; set; }
		public stHdrOO4Otbl PTPRBDX_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn ()
		{
			return PTPRBDX_tab;
		}
		


		public PTPRBDX()
		{
			// Filling columns of the DBMS PTPRBDX
			this.PTPRBDX_col = new List<stHdrOO4Ocol>();
			this.PTPRBDX_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 1,
				szName = "PtPrb",
				siType = 2,
				lPrec = 10,
				lBegPos = 0,
				lEndPos = 8,
				lMaxLen = 8
			}); 
			

			this.PTPRBDX_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 2,
				szName = "TxPDx",
				siType = 2,
				lPrec = 10,
				lBegPos = 10,
				lEndPos = 18,
				lMaxLen = 8
			}); 
			

			this.PTPRBDX_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 3,
				szName = "Deleted",
				siType = 2,
				lPrec = 5,
				lBegPos = 20,
				lEndPos = 28,
				lMaxLen = 8
			}); 
			

			this.PTPRBDX_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 4,
				szName = "Audit",
				siType = 2,
				lPrec = 10,
				lBegPos = 30,
				lEndPos = 38,
				lMaxLen = 8
			}); 
			
			// Filling indexes of the table PTPRBDX
			this.PTPRBDX_idx = new List<stHdrOO4Oindex>();

			// A composite primary key listed in the order TxPDx (column 2) then PtPrb (column 1),
			// not in column order. Its lKeyLen of 20 is the two lPrec 10 columns added together.
			// It is first in the list, hence siPrimaryIdx 0.
			this.PTPRBDX_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PTPRBDX",
				siIdxId = 1,
				szName = "PTPRBDX_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 20,
				siColIdxId = new short[]{ 2, 1 }
			});

			this.PTPRBDX_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PTPRBDX",
				siIdxId = 2,
				szName = "PTPRBDX_PTPRB",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]{ 1 }
			});

			// lRecSize 40 is the last lEndPos of 38 plus the two-byte gap.
			this.PTPRBDX_tab = new stHdrOO4Otbl(){ 
				szTableName = "PTPRBDX",
				siNumCol = 4,
				lRecSize = 40,
				lBufSize = 58,
				pColumn = this.PTPRBDX_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = this.PTPRBDX_idx
			};
		}
	}
}
