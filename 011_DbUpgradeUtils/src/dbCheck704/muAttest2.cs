using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;


namespace DbUpgradeUtils.dbCheck704
{
	/// <summary>
	/// This is the data dictionary for Mu Reporting table muAttest2 that was introduced in PROXI Schema Revision 161.
	/// </summary>
	public class MUATTEST2
	{ 
		public List<stHdrOO4Ocol> MUATTEST2_col { set; get; } // the table column definitions

		public List<stHdrOO4Oindex> MUATTEST2_idx { set; get; } // the index column definitions

		public stHdrOO4Otbl MUATTEST2_tab { set; get; } // the table definition

		 public stHdrOO4Otbl GetTableDefn(){
				return MUATTEST2_tab;
		 }

		/// <summary>
		/// Initialize the MUATTEST2List for MUATTEST2 into PROXI Schema Revision 161
		/// </summary>
		public MUATTEST2()
		{
			// Same column layout as MUATTEST: seven numeric columns at 10-byte steps, ending at
			// 68, giving lRecSize 70. A change to one of these tables is not reflected in the
			// others.
			MUATTEST2_col =new List <stHdrOO4Ocol>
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
			// A five-column primary key over siColId 1, 2, 3, 4 and 7, leaving out Attest and
			// Exclusion. lKeyLen = 5 × 10 = 50.
			MUATTEST2_idx =new List<stHdrOO4Oindex>
			{
				//MUATTEST2_PK
				new stHdrOO4Oindex
				{szTableName = "MUATTEST2", siIdxId = 1, szName = "MUATTEST2_PK", siPrimary = 1, siUnique = 1,
				 siFldsInKey = 5, lKeyLen = 50, 
				 siColIdxId = new short[]{1, 2, 3, 4, 7}}, 
			
			};

			// siPrimaryIdx = 0 is the zero-based position of MUATTEST2_PK, the single index. The
			// counts come from the lists rather than literals.
			MUATTEST2_tab = new stHdrOO4Otbl{
				szTableName = "MUATTEST2", siNumCol = (short)MUATTEST2_col.Count, lRecSize=70, lBufSize=106,
				pColumn = MUATTEST2_col,
				siNumIdx = (short)MUATTEST2_idx.Count, siPrimaryIdx = 0,
				pIndex = MUATTEST2_idx
			};

		}
	}
}
