/*
 * Builds an in-memory definition of the CLASS table: six column layouts, one unique primary index
 * on the first column, and a header that carries counts and sizes and points at both lists. The
 * constructor fills the column and index lists before the header so that pColumn and pIndex
 * receive populated lists rather than null, and GetTableDefn returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CLASS
	{
		public List<dbCheckShared.stHdrOO4Ocol> CLASS_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> CLASS_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl CLASS_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CLASS_tab;
		}

		public CLASS()
		{
			// Each column ends at lBegPos plus lMaxLen and the next begins two positions later, so
			// Name spans 18 to 82 and Rank starts at 84.
			CLASS_col = new List<dbCheckShared.stHdrOO4Ocol>
	    	{
				/* colId	colName	   	 colType 	lPrec 	 lBegPos  lEndPos  lMaxLen*/
				new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Class"		, siType = 96, lPrec = 15, lBegPos =  0, lEndPos =  16, lMaxLen = 16  },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Name"			, siType = 96, lPrec = 63, lBegPos = 18, lEndPos =  82, lMaxLen = 64  },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Rank"			, siType =  2, lPrec = 10, lBegPos = 84, lEndPos =  92, lMaxLen =  8  },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Module"  		, siType =  2, lPrec =  5, lBegPos = 94, lEndPos = 102, lMaxLen =  8  },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "BkgColor"  	, siType =  2, lPrec = 10, lBegPos =104, lEndPos = 112, lMaxLen =  8  },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Inactive"		, siType =  2, lPrec =  5, lBegPos =114, lEndPos = 122, lMaxLen =  8  }
		   	};

			List<dbCheckShared.stHdrOO4Oindex> idxStart = new List<dbCheckShared.stHdrOO4Oindex>();

			// lKeyLen 18 is the key column's lMaxLen of 16 plus 2.
			idxStart.Add(new dbCheckShared.stHdrOO4Oindex()
			{
				szTableName = "CLASS",
				siIdxId = 1,
				szName = "CLASS_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 18,
				siColIdxId = new short[] { 1 }
			});

			CLASS_idx = idxStart;	// C# automatically sends a reference, therefore, using ref or not is a moot point (stupid).


			// lRecSize 124 is Inactive's lEndPos 122 plus 2.
			CLASS_tab = new dbCheckShared.stHdrOO4Otbl()
			{
				szTableName = "CLASS",
				siNumCol = 6,
				lRecSize = 124,
				lBufSize = 146,
				pColumn = CLASS_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CLASS_idx
			};
		}
	}
}
