/*
 * Defines the CLINGIT table as two 8-wide columns that together form its single unique primary
 * key, plus the header, built last from both lists, that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CLINGIT
	{
		public List<dbCheckShared.stHdrOO4Ocol> CLINGIT_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> CLINGIT_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl CLINGIT_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CLINGIT_tab;
		}

		public CLINGIT()
		{
			CLINGIT_col = new List<dbCheckShared.stHdrOO4Ocol>
			{
				/* colId	colName	   	 colType 	lPrec 	 lBegPos  lEndPos  lMaxLen*/
				new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "ClinGrp"    	, siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8  },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Clinic"	   	, siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8  }
		   	};

			List<dbCheckShared.stHdrOO4Oindex> idxStart = new List<dbCheckShared.stHdrOO4Oindex>();

			// The key spans both columns in siColIdxId order, so lKeyLen is (8 + 2) + (8 + 2) =
			// 20; siFldsInKey must equal the array length.
			idxStart.Add(new dbCheckShared.stHdrOO4Oindex()
			{
				szTableName = "CLINGIT",
				siIdxId = 1,
				szName = "CLINGIT_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 20,
				siColIdxId = new short[] { 1, 2 }
			});

			CLINGIT_idx = idxStart;	// C# automatically sends a reference, therefore, using ref or not is a moot point (stupid).


			// lRecSize 20 is Clinic's lEndPos 18 plus 2; siPrimaryIdx 0 points at the only index
			// in the list.
			CLINGIT_tab = new dbCheckShared.stHdrOO4Otbl()
			{
				szTableName = "CLINGIT",
				siNumCol = 2,
				lRecSize = 20,
				lBufSize = 26,
				pColumn = CLINGIT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CLINGIT_idx
			};
		}
	}
}
