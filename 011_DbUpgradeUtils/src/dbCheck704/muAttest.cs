using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;


namespace DbUpgradeUtils.dbCheck704
{
	/// <summary>
	/// This is the data dictionary for Mu Reporting table muAttest that was introduced in PROXI Schema Revision 161.
	/// </summary>
	public class MUATTEST
	{ 
		public List<stHdrOO4Ocol> MUATTEST_col { set; get; } // the table column definitions

		public List<stHdrOO4Oindex> MUATTEST_idx { set; get; } // the index column definitions

		public stHdrOO4Otbl MUATTEST_tab { set; get; } // the table definition

		 public stHdrOO4Otbl GetTableDefn(){
				return MUATTEST_tab;
		 }

		/// <summary>
		/// Initialize the MUATTESTList for MUATTEST into PROXI Schema Revision 161
		/// </summary>
		public MUATTEST()
		{
			// Seven 8-byte numeric columns placed 10 bytes apart, so the last ends at 60 + 8 = 68
			// and lRecSize is 70.
			MUATTEST_col =new List <stHdrOO4Ocol>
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
			// The primary key spans User, Year, Measure, Core and SubMeasure, using siColId
			// values, not positions. Attest and Exclusion are left out, so one row holds them for
			// each such combination. lKeyLen = 5 × (8 + 2) = 50.
			MUATTEST_idx =new List<stHdrOO4Oindex>
			{
				//MUATTEST_PK
				new stHdrOO4Oindex
				{szTableName = "MUATTEST", siIdxId = 1, szName = "MUATTEST_PK", siPrimary = 1, siUnique = 1,
				 siFldsInKey = 5, lKeyLen = 50, 
				 siColIdxId = new short[]{1, 2, 3, 4, 7}}, 
			
			};

			// siPrimaryIdx = 0 is the position of the only index in the list. siNumCol and
			// siNumIdx are taken from the list counts, so they track added entries.
			MUATTEST_tab = new stHdrOO4Otbl{
				szTableName = "MUATTEST", siNumCol = (short)MUATTEST_col.Count, lRecSize=70, lBufSize=106,
				pColumn = MUATTEST_col,
				siNumIdx = (short)MUATTEST_idx.Count, siPrimaryIdx = 0,
				pIndex = MUATTEST_idx
			};

		}
	}
}
