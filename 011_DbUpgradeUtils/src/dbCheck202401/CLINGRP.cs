/*
 * Builds the CLINGRP table definition: an 8-wide first column that is the unique primary key, a
 * 31-wide second column, and a header that references both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CLINGRP
	{
		public List<dbCheckShared.stHdrOO4Ocol> CLINGRP_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> CLINGRP_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl CLINGRP_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CLINGRP_tab;
		}

		public CLINGRP()
		{
			// Description starts at ClinGrp's lEndPos 8 plus 2, giving 10, and runs 31 positions
			// to 41.
			CLINGRP_col = new List<dbCheckShared.stHdrOO4Ocol>
			{
				/* colId	colName	   	 colType 	lPrec 	 lBegPos  lEndPos  lMaxLen*/
				new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "ClinGrp"    	, siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8  },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description"	, siType =  1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31  }
		   	};

			List<dbCheckShared.stHdrOO4Oindex> idxStart = new List<dbCheckShared.stHdrOO4Oindex>();

			// lKeyLen 10 is ClinGrp's lMaxLen 8 plus 2.
			idxStart.Add(new dbCheckShared.stHdrOO4Oindex()
			{
				szTableName = "CLINGRP",
				siIdxId = 1,
				szName = "CLINGRP_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1 }
			});

			CLINGRP_idx = idxStart;	// C# automatically sends a reference, therefore, using ref or not is a moot point (stupid).


			// lRecSize 43 is Description's lEndPos 41 plus 2; siNumCol and siNumIdx repeat the
			// list counts by hand.
			CLINGRP_tab = new dbCheckShared.stHdrOO4Otbl()
			{
				szTableName = "CLINGRP",
				siNumCol = 2,
				lRecSize = 43,
				lBufSize = 46,
				pColumn = CLINGRP_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CLINGRP_idx
			};
		}
	}
}
