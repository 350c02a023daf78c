/*
 * Describes the fixed layout of the PTPRBDXH table as literal data: the PTPRBDX columns with a
 * PtPrbDxH key placed first, two indexes, and a table record that GetTableDefn returns. Adding
 * that leading column moves every PTPRBDX column 10 bytes later. The primary key is the new
 * column, and the TxPDx and PtPrb pair that is the unique key in PTPRBDX becomes a non-unique
 * index here.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public class PTPRBDXH
	{
		
		// Structure of the DBMS PTPRBDXH
		public List<stHdrOO4Ocol> PTPRBDXH_col { get; set; }
		public List<stHdrOO4Oindex> PTPRBDXH_idx { get; set; }
		public stHdrOO4Otbl PTPRBDXH_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn ()
		{
			return PTPRBDXH_tab;
		}
		


		public PTPRBDXH()
		{
			// Filling columns of the DBMS PTPRBDXH
			this.PTPRBDXH_col = new List<stHdrOO4Ocol>();
			// This leading column takes 0 to 8, so PtPrb moves from 0 in PTPRBDX to 10 here.
			this.PTPRBDXH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 1,
				szName = "PtPrbDxH",
				siType = 2,
				lPrec = 10,
				lBegPos = 0,
				lEndPos = 8,
				lMaxLen = 8
			}); 
			

			this.PTPRBDXH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 2,
				szName = "PtPrb",
				siType = 2,
				lPrec = 10,
				lBegPos = 10,
				lEndPos = 18,
				lMaxLen = 8
			}); 
			

			this.PTPRBDXH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 3,
				szName = "TxPDx",
				siType = 2,
				lPrec = 10,
				lBegPos = 20,
				lEndPos = 28,
				lMaxLen = 8
			}); 
			

			this.PTPRBDXH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 4,
				szName = "Deleted",
				siType = 2,
				lPrec = 5,
				lBegPos = 30,
				lEndPos = 38,
				lMaxLen = 8
			}); 
			

			this.PTPRBDXH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 5,
				szName = "Audit",
				siType = 2,
				lPrec = 10,
				lBegPos = 40,
				lEndPos = 48,
				lMaxLen = 8
			}); 
			
			// Filling indexes of the table PTPRBDXH
			this.PTPRBDXH_idx = new List<stHdrOO4Oindex>();

			this.PTPRBDXH_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PTPRBDXH",
				siIdxId = 1,
				szName = "PTPRBDXH_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]{ 1 }
			});

			// Same column pair and order as the PTPRBDX primary key (TxPDx, then PtPrb), but
			// siUnique is 0, so duplicate pairs are allowed.
			this.PTPRBDXH_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PTPRBDXH",
				siIdxId = 2,
				szName = "PTPRBDXH_PTPRBDX",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 2,
				lKeyLen = 20,
				siColIdxId = new short[]{ 3, 2 }
			});

			// The primary index is first in the list, so siPrimaryIdx is 0. lRecSize 50 is the
			// last lEndPos of 48 plus 2.
			this.PTPRBDXH_tab = new stHdrOO4Otbl(){ 
				szTableName = "PTPRBDXH",
				siNumCol = 5,
				lRecSize = 50,
				lBufSize = 74,
				pColumn = this.PTPRBDXH_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = this.PTPRBDXH_idx
			};
		}
	}
}
