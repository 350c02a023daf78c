using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;


namespace DbUpgradeUtils.dbCheck704
{
	/// <summary>
	/// This is the data dictionary for Mu Reporting table muAttest3 that was introduced in PROXI Schema Revision 161.
	/// </summary>
	public class MUATTEST3
	{ 
		public List<stHdrOO4Ocol> MUATTEST3_col { set; get; } // the table column definitions

		public List<stHdrOO4Oindex> MUATTEST3_idx { set; get; } // the index column definitions

		public stHdrOO4Otbl MUATTEST3_tab { set; get; } // the table definition

		 public stHdrOO4Otbl GetTableDefn(){
				return MUATTEST3_tab;
		 }

		/// <summary>
		/// Initialize the MUATTEST3List for MUATTEST3 into PROXI Schema Revision 161
		/// </summary>
		public MUATTEST3()
		{
			// Same layout as MUATTEST and MUATTEST2, column for column. Only the table and index
			// names differ, so each copy must be edited separately.
			MUATTEST3_col =new List <stHdrOO4Ocol>
			{
				//User
				new stHdrOO4Ocol{siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				//Year
				new stHdrOO4Ocol{siColId = 2, szName = "Year", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				//Measure
				new stHdrOO4Ocol{siColId = 3, szName = "Measure", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				//Core
				new stHdrOO4Ocol{siColId = 4, szName = "Core", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				//Attest
				new stHdrOO4Ocol{siColId = 5, szName = "Attest", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
				//Exclusion
				new stHdrOO4Ocol{siColId = 6, szName = "Exclusion", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
				//SubMeasure
				new stHdrOO4Ocol{siColId = 7, szName = "SubMeasure", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8}

			};
			// The key uses siColId 1, 2, 3, 4 and 7. Attest (5) and Exclusion (6) are outside it.
			// lKeyLen = 5 × (8 + 2) = 50.
			MUATTEST3_idx =new List<stHdrOO4Oindex>
			{
				//MUATTEST3_PK
				new stHdrOO4Oindex
				{szTableName = "MUATTEST3", siIdxId = 1, szName = "MUATTEST3_PK", siPrimary = 1, siUnique = 1,
				 siFldsInKey = 5, lKeyLen = 50, 
				 siColIdxId = new short[]{1, 2, 3, 4, 7}}, 
			
			};

			// siPrimaryIdx = 0 selects the first and only index. lRecSize = 68 + 2 = 70.
			MUATTEST3_tab = new stHdrOO4Otbl{
				szTableName = "MUATTEST3", siNumCol = (short)MUATTEST3_col.Count, lRecSize=70, lBufSize=106,
				pColumn = MUATTEST3_col,
				siNumIdx = (short)MUATTEST3_idx.Count, siPrimaryIdx = 0,
				pIndex = MUATTEST3_idx
			};

		}
	}
}
