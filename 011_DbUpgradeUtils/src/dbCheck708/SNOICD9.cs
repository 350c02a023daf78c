/*
 * Defines the SNOICD9 table layout, three columns and one two-column primary index, as objects
 * built once per instance and exposed through GetTableDefn.
 */
using System;  
using System.Collections.Generic;  
using System.Linq;  

using DbUpgradeUtils.dbCheckShared; 
namespace DbUpgradeUtils.dbCheck708
{   
	public class SNOICD9
	{
		///         
		/// Column Definitions
		///         
		public List<stHdrOO4Ocol> SNOICD9_col { get; set; }
		/// 
		/// Table Index Definitions
		/// 
		public List<stHdrOO4Oindex> SNOICD9_idx { get; set; }
		/// 
		/// Table Definition
		/// 
		public stHdrOO4Otbl SNOICD9_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{ return SNOICD9_tab; }
		// Constructor
		public SNOICD9()
		{
			// ICD9Code starts at 21, two bytes after SNOCode ends at 19, and lRecSize 44 is
			// Inactive's lEndPos 42 plus 2.
			SNOICD9_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "SNOCode", siType = 96, lPrec = 18, lBegPos = 0, lEndPos = 19, lMaxLen = 19 },
				new stHdrOO4Ocol { siColId = 2, szName = "ICD9Code", siType = 96, lPrec = 10, lBegPos = 21, lEndPos = 32, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 34, lEndPos = 42, lMaxLen = 8 }
			};
			List<stHdrOO4Oindex> snoicd9_idx = new List<stHdrOO4Oindex>();
			// For a composite key, lKeyLen adds lMaxLen plus 2 per column: SNOCode gives 19+2 and
			// ICD9Code gives 11+2, for 34. siFldsInKey matches the two ids in siColIdxId.
			snoicd9_idx.Add(new stHdrOO4Oindex { szTableName = "SNOICD9", siIdxId = 1, szName = "SNOICD9_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 34, siColIdxId = new short[] { 1, 2 } });
			SNOICD9_idx = snoicd9_idx;
			// Table Definition
			SNOICD9_tab = new stHdrOO4Otbl { szTableName = "SNOICD9", siNumCol = 3, lRecSize = 44, lBufSize = 50, pColumn = SNOICD9_col, siNumIdx = (short)SNOICD9_idx.Count(), siPrimaryIdx = 0, pIndex = SNOICD9_idx };
		}
	}
}
