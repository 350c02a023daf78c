/*
 * Describes the fixed layout of the PTPOL table as plain data: seventeen column records, four
 * index records and one table record that ties them together. The constructor fills the column
 * list, then the index list, then builds the table record from both, and GetTableDefn returns that
 * record. Nothing here touches a database; every value is a literal. Column offsets, counts and
 * the primary index position are all kept consistent by hand, so an edit to one column or index
 * usually means edits in several places.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public class PTPOL
	{
		
		// Structure of the DBMS PTPOL
		public List<stHdrOO4Ocol> PTPOL_col { get; set; }
		/// <summary>
		/// siColIdxId arrays in these index records hold siColId values, and siColId runs 1 to 17
		/// in the same order as the entries in PTPOL_col.
		/// </summary>
		public List<stHdrOO4Oindex> PTPOL_idx { get; set; }
		/// <summary>
		/// GetTableDefn returns whatever this property holds, so replacing it through the public
		/// setter changes that method's result.
		/// </summary>
		public stHdrOO4Otbl PTPOL_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn ()
		{
			return PTPOL_tab;
		}
		


		public PTPOL()
		{
			// Filling columns of the DBMS PTPOL
			this.PTPOL_col = new List<stHdrOO4Ocol>();
			// Each column spans lMaxLen bytes from lBegPos to lEndPos, followed by a two-byte gap:
			// PolicyId covers 0 to 8, so PolIns begins at 10.
			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 1,
				szName = "PolicyId",
				siType = 2,
				lPrec = 10,
				lBegPos = 0,
				lEndPos = 8,
				lMaxLen = 8
			}); 
			

			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 2,
				szName = "PolIns",
				siType = 2,
				lPrec = 10,
				lBegPos = 10,
				lEndPos = 18,
				lMaxLen = 8
			}); 
			

			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 3,
				szName = "Family",
				siType = 2,
				lPrec = 10,
				lBegPos = 20,
				lEndPos = 28,
				lMaxLen = 8
			}); 
			

			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 4,
				szName = "Patient",
				siType = 2,
				lPrec = 10,
				lBegPos = 30,
				lEndPos = 38,
				lMaxLen = 8
			}); 
			

			// Type 1 columns carry an lMaxLen one larger than lPrec (20 gives 21), while the type
			// 2 and 12 columns keep lMaxLen at 8 whatever their lPrec. Policy therefore ends at 40
			// + 21 = 61, and the next column starts at 63.
			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 5,
				szName = "Policy",
				siType = 1,
				lPrec = 20,
				lBegPos = 40,
				lEndPos = 61,
				lMaxLen = 21
			}); 
			

			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 6,
				szName = "LimitBalance",
				siType = 2,
				lPrec = 0,
				lBegPos = 63,
				lEndPos = 71,
				lMaxLen = 8
			}); 
			

			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 7,
				szName = "DeductBalance",
				siType = 2,
				lPrec = 0,
				lBegPos = 73,
				lEndPos = 81,
				lMaxLen = 8
			}); 
			

			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 8,
				szName = "ResetDate",
				siType = 12,
				lPrec = 1,
				lBegPos = 83,
				lEndPos = 91,
				lMaxLen = 8
			}); 
			

			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 9,
				szName = "StartDate",
				siType = 12,
				lPrec = 1,
				lBegPos = 93,
				lEndPos = 101,
				lMaxLen = 8
			}); 
			

			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 10,
				szName = "YEResetDate",
				siType = 12,
				lPrec = 1,
				lBegPos = 103,
				lEndPos = 111,
				lMaxLen = 8
			}); 
			

			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 11,
				szName = "MEResetDate",
				siType = 12,
				lPrec = 1,
				lBegPos = 113,
				lEndPos = 121,
				lMaxLen = 8
			}); 
			

			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 12,
				szName = "Deleted",
				siType = 2,
				lPrec = 5,
				lBegPos = 123,
				lEndPos = 131,
				lMaxLen = 8
			}); 
			

			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 13,
				szName = "Date",
				siType = 12,
				lPrec = 1,
				lBegPos = 133,
				lEndPos = 141,
				lMaxLen = 8
			}); 
			

			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 14,
				szName = "Time",
				siType = 2,
				lPrec = 10,
				lBegPos = 143,
				lEndPos = 151,
				lMaxLen = 8
			}); 
			

			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 15,
				szName = "User",
				siType = 2,
				lPrec = 10,
				lBegPos = 153,
				lEndPos = 161,
				lMaxLen = 8
			}); 
			

			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 16,
				szName = "StationId",
				siType = 2,
				lPrec = 10,
				lBegPos = 163,
				lEndPos = 171,
				lMaxLen = 8
			}); 
			

			// The last column ends at 181, and adding the two-byte gap gives the lRecSize of 183
			// below. A new column would start at 183, and lRecSize and siNumCol would both have to
			// change with it.
			this.PTPOL_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 17,
				szName = "SharedEntryId",
				siType = 2,
				lPrec = 10,
				lBegPos = 173,
				lEndPos = 181,
				lMaxLen = 8
			}); 
			
			// Filling indexes of the table PTPOL
			this.PTPOL_idx = new List<stHdrOO4Oindex>();

			// For a single type 2 key column with lPrec 10, lKeyLen is 10; this index is neither
			// primary nor unique.
			this.PTPOL_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PTPOL",
				siIdxId = 1,
				szName = "PTPOL_PATIENT",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]{ 4 }
			});

			// The key has two parts, Family (column 3) then Policy (column 5). siFldsInKey must
			// equal the length of siColIdxId.
			this.PTPOL_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PTPOL",
				siIdxId = 2,
				szName = "PTPOL_POLICY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 2,
				lKeyLen = 33,
				siColIdxId = new short[]{ 3, 5 }
			});

			this.PTPOL_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PTPOL",
				siIdxId = 3,
				szName = "PTPOL_POLINS",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]{ 2 }
			});

			// The primary and unique key is PolicyId alone. Because it is added fourth,
			// siPrimaryIdx below is 3, its zero-based position in PTPOL_idx, rather than its
			// siIdxId of 4.
			this.PTPOL_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PTPOL",
				siIdxId = 4,
				szName = "PTPOL_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]{ 1 }
			});

			// siNumCol and siNumIdx are literals that must match the 17 columns and 4 indexes
			// added above. lRecSize is the last lEndPos plus the two-byte gap.
			this.PTPOL_tab = new stHdrOO4Otbl(){ 
				szTableName = "PTPOL",
				siNumCol = 17,
				lRecSize = 183,
				lBufSize = 274,
				pColumn = this.PTPOL_col,
				siNumIdx = 4,
				siPrimaryIdx = 3,
				pIndex = this.PTPOL_idx
			};
		}
	}
}
