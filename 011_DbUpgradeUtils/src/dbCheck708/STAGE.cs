/*
 * Sets up the STAGE table definition, six columns and a primary index on Code, assembled in the
 * constructor and returned by GetTableDefn.
 */
using System;  
using System.Collections.Generic;  
using System.Linq;  

using DbUpgradeUtils.dbCheckShared; 
namespace DbUpgradeUtils.dbCheck708
{   
	public class STAGE
	{
		///         
		/// Column Definitions
		///         
		public List<stHdrOO4Ocol> STAGE_col { get; set; }
		/// 
		/// Table Index Definitions
		/// 
		public List<stHdrOO4Oindex> STAGE_idx { get; set; }
		/// 
		/// Table Definition
		/// 
		public stHdrOO4Otbl STAGE_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{ return STAGE_tab; }
		// Constructor
		public STAGE()
		{
			// Code and Description share siType 96, whose lMaxLen is lPrec plus 1 (6→7, 30→31).
			// The siType 2 columns all take 8 bytes whatever their lPrec. BkgColor ends at 80, so
			// lRecSize is 82.
			STAGE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 3, szName = "DefaultUnits", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "HasAppoint", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "DefaultMinutes", siType = 2, lPrec = 10, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }
			};
			List<stHdrOO4Oindex> stage_idx = new List<stHdrOO4Oindex>();
			// lKeyLen 9 is Code's lMaxLen 7 plus 2. siColIdxId refers to Code by its siColId 1.
			stage_idx.Add(new stHdrOO4Oindex { szTableName = "STAGE", siIdxId = 1, szName = "STAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
			// siNumIdx is counted from this list, but lBufSize 106 is a literal in the table entry
			// and is not derived from the columns.
			STAGE_idx = stage_idx;
			// Table Definition
			STAGE_tab = new stHdrOO4Otbl { szTableName = "STAGE", siNumCol = 6, lRecSize = 82, lBufSize = 106, pColumn = STAGE_col, siNumIdx = (short)STAGE_idx.Count(), siPrimaryIdx = 0, pIndex = STAGE_idx };
		}
	}
}
