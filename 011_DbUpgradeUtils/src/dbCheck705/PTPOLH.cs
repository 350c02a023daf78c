/*
 * Describes the fixed layout of the PTPOLH table as literal data: nineteen column records, three
 * index records and a table record built from them in the constructor, which GetTableDefn returns.
 * Its columns are those of PTPOL with PtPolH and HistoryType placed in front, so every shared
 * column sits 20 bytes later than in PTPOL. Only the PolicyId and PolIns lookups and the primary
 * key are indexed here. Offsets, counts and the primary index position are fixed numbers that have
 * to be kept in step by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public class PTPOLH
	{
		
		// Structure of the DBMS PTPOLH
		public List<stHdrOO4Ocol> PTPOLH_col { get; set; }
		public List<stHdrOO4Oindex> PTPOLH_idx { get; set; }
		/// <summary>
		/// GetTableDefn returns this property as it stands, including any value later assigned
		/// through the public setter.
		/// </summary>
		public stHdrOO4Otbl PTPOLH_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn ()
		{
			return PTPOLH_tab;
		}
		


		public PTPOLH()
		{
			// Filling columns of the DBMS PTPOLH
			this.PTPOLH_col = new List<stHdrOO4Ocol>();
			// Column 1 is the key of the primary index below. Like every column here, it is
			// followed by a two-byte gap, so column 2 begins at 8 + 2 = 10.
			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 1,
				szName = "PtPolH",
				siType = 2,
				lPrec = 10,
				lBegPos = 0,
				lEndPos = 8,
				lMaxLen = 8
			}); 
			

			// HistoryType has lPrec 5 but still takes the same 8 bytes as the lPrec 10 type 2
			// columns; the slot size does not follow lPrec for type 2.
			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 2,
				szName = "HistoryType",
				siType = 2,
				lPrec = 5,
				lBegPos = 10,
				lEndPos = 18,
				lMaxLen = 8
			}); 
			

			// From here on the columns repeat the PTPOL layout shifted by 20 bytes: PolicyId sits
			// at 20 to 28 here and at 0 to 8 there.
			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 3,
				szName = "PolicyId",
				siType = 2,
				lPrec = 10,
				lBegPos = 20,
				lEndPos = 28,
				lMaxLen = 8
			}); 
			

			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 4,
				szName = "PolIns",
				siType = 2,
				lPrec = 10,
				lBegPos = 30,
				lEndPos = 38,
				lMaxLen = 8
			}); 
			

			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 5,
				szName = "Family",
				siType = 2,
				lPrec = 10,
				lBegPos = 40,
				lEndPos = 48,
				lMaxLen = 8
			}); 
			

			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 6,
				szName = "Patient",
				siType = 2,
				lPrec = 10,
				lBegPos = 50,
				lEndPos = 58,
				lMaxLen = 8
			}); 
			

			// This is the only type 1 column, and its lMaxLen of 21 is lPrec 20 plus one. It
			// occupies 60 to 81, which moves every later column two bytes past a multiple of ten
			// (83, 93, and so on).
			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 7,
				szName = "Policy",
				siType = 1,
				lPrec = 20,
				lBegPos = 60,
				lEndPos = 81,
				lMaxLen = 21
			}); 
			

			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 8,
				szName = "LimitBalance",
				siType = 2,
				lPrec = 0,
				lBegPos = 83,
				lEndPos = 91,
				lMaxLen = 8
			}); 
			

			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 9,
				szName = "DeductBalance",
				siType = 2,
				lPrec = 0,
				lBegPos = 93,
				lEndPos = 101,
				lMaxLen = 8
			}); 
			

			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 10,
				szName = "ResetDate",
				siType = 12,
				lPrec = 1,
				lBegPos = 103,
				lEndPos = 111,
				lMaxLen = 8
			}); 
			

			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 11,
				szName = "StartDate",
				siType = 12,
				lPrec = 1,
				lBegPos = 113,
				lEndPos = 121,
				lMaxLen = 8
			}); 
			

			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 12,
				szName = "YEResetDate",
				siType = 12,
				lPrec = 1,
				lBegPos = 123,
				lEndPos = 131,
				lMaxLen = 8
			}); 
			

			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 13,
				szName = "MEResetDate",
				siType = 12,
				lPrec = 1,
				lBegPos = 133,
				lEndPos = 141,
				lMaxLen = 8
			}); 
			

			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 14,
				szName = "Deleted",
				siType = 2,
				lPrec = 5,
				lBegPos = 143,
				lEndPos = 151,
				lMaxLen = 8
			}); 
			

			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 15,
				szName = "Date",
				siType = 12,
				lPrec = 1,
				lBegPos = 153,
				lEndPos = 161,
				lMaxLen = 8
			}); 
			

			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 16,
				szName = "Time",
				siType = 2,
				lPrec = 10,
				lBegPos = 163,
				lEndPos = 171,
				lMaxLen = 8
			}); 
			

			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 17,
				szName = "User",
				siType = 2,
				lPrec = 10,
				lBegPos = 173,
				lEndPos = 181,
				lMaxLen = 8
			}); 
			

			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 18,
				szName = "StationId",
				siType = 2,
				lPrec = 10,
				lBegPos = 183,
				lEndPos = 191,
				lMaxLen = 8
			}); 
			

			// This column ends at 201, and the two-byte gap gives the lRecSize of 203 below; a
			// nineteenth-column change must be matched there and in siNumCol.
			this.PTPOLH_col.Add(new stHdrOO4Ocol() { 
				
				siColId = 19,
				szName = "SharedEntryId",
				siType = 2,
				lPrec = 10,
				lBegPos = 193,
				lEndPos = 201,
				lMaxLen = 8
			}); 
			
			// Filling indexes of the table PTPOLH
			this.PTPOLH_idx = new List<stHdrOO4Oindex>();

			// The key is column 3, PolicyId, not column 1, because siColIdxId holds siColId
			// values. Several history rows can share a PolicyId, since siUnique is 0.
			this.PTPOLH_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PTPOLH",
				siIdxId = 1,
				szName = "PTPOLH_POLICYID",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]{ 3 }
			});

			this.PTPOLH_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PTPOLH",
				siIdxId = 2,
				szName = "PTPOLH_POLINS",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]{ 4 }
			});

			// The primary key sits third in the list, so siPrimaryIdx below is 2 (zero-based)
			// while siIdxId is 3.
			this.PTPOLH_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PTPOLH",
				siIdxId = 3,
				szName = "PTPOLH_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]{ 1 }
			});

			// The counts of 19 columns and 3 indexes are literals and must track the lists above.
			this.PTPOLH_tab = new stHdrOO4Otbl(){ 
				szTableName = "PTPOLH",
				siNumCol = 19,
				lRecSize = 203,
				lBufSize = 306,
				pColumn = this.PTPOLH_col,
				siNumIdx = 3,
				siPrimaryIdx = 2,
				pIndex = this.PTPOLH_idx
			};
		}
	}
}
