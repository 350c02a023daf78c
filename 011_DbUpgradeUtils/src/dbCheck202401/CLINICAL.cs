/*
 * Defines the CLINICAL table as two fixed-width columns, a unique primary index on the first, and
 * a header built from both lists for GetTableDefn to return.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CLINICAL
	{
		public List<dbCheckShared.stHdrOO4Ocol> CLINICAL_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> CLINICAL_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl CLINICAL_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CLINICAL_tab;
		}

		public CLINICAL()
		{
			// Both columns follow lMaxLen = lPrec + 1 (6 to 7, 30 to 31), and Description begins
			// at 7 + 2 = 9.
			CLINICAL_col = new List<dbCheckShared.stHdrOO4Ocol>
	    	{
				/* colId	colName	   	 colType 	lPrec 	 lBegPos  lEndPos  lMaxLen*/
				new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Clinical"		, siType = 96, lPrec =  6, lBegPos =  0, lEndPos =  7, lMaxLen =  7  },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description"	, siType = 96, lPrec = 30, lBegPos =  9, lEndPos = 40, lMaxLen = 31 }
		   	};

			List<dbCheckShared.stHdrOO4Oindex> idxStart = new List<dbCheckShared.stHdrOO4Oindex>();

			// lKeyLen 9 is Clinical's lMaxLen 7 plus 2.
			idxStart.Add(new dbCheckShared.stHdrOO4Oindex()
			{
				szTableName = "CLINICAL",
				siIdxId = 1,
				szName = "CLINICAL_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 9,
				siColIdxId = new short[] { 1 }
			});

			CLINICAL_idx = idxStart;	// C# automatically sends a reference, therefore, using ref or not is a moot point (stupid).


			// lRecSize 42 is Description's lEndPos 40 plus 2.
			CLINICAL_tab = new dbCheckShared.stHdrOO4Otbl()
			{
				szTableName = "CLINICAL",
				siNumCol = 2,
				lRecSize = 42,
				lBufSize = 46,
				pColumn = CLINICAL_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CLINICAL_idx
			};
		}
	}
}
