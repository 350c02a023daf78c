/*
 * Describes the four-column SNOCODE table and its single primary index as in-memory definition
 * objects, assembled in the constructor and returned through GetTableDefn.
 */
using System;  
using System.Collections.Generic;  
using System.Linq;  

using DbUpgradeUtils.dbCheckShared; 
namespace DbUpgradeUtils.dbCheck708
{   
	public class SNOCODE
	{
		///         
		/// Column Definitions
		///         
		public List<stHdrOO4Ocol> SNOCODE_col { get; set; }
		/// 
		/// Table Index Definitions
		/// 
		public List<stHdrOO4Oindex> SNOCODE_idx { get; set; }
		/// 
		/// Table Definition
		/// 
		public stHdrOO4Otbl SNOCODE_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{ return SNOCODE_tab; }
		// Constructor
		public SNOCODE()
		{
			// Offsets follow the same layout rule: EffectiveDate runs 279 to 287 with lMaxLen 8,
			// and Inactive starts at 289. lRecSize 299 is Inactive's lEndPos 297 plus 2.
			SNOCODE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "SNOCode", siType = 96, lPrec = 18, lBegPos = 0, lEndPos = 19, lMaxLen = 19 },
				new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 255, lBegPos = 21, lEndPos = 277, lMaxLen = 256 },
				new stHdrOO4Ocol { siColId = 3, szName = "EffectiveDate", siType = 12, lPrec = 1, lBegPos = 279, lEndPos = 287, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 289, lEndPos = 297, lMaxLen = 8 }
			};
			List<stHdrOO4Oindex> snocode_idx = new List<stHdrOO4Oindex>();
			// lKeyLen 21 is SNOCode's lMaxLen 19 plus 2. Being first in the list matches
			// siPrimaryIdx = 0 in the table entry.
			snocode_idx.Add(new stHdrOO4Oindex { szTableName = "SNOCODE", siIdxId = 1, szName = "SNOCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 21, siColIdxId = new short[] { 1 } });
			SNOCODE_idx = snocode_idx;
			// Table Definition
			SNOCODE_tab = new stHdrOO4Otbl { szTableName = "SNOCODE", siNumCol = 4, lRecSize = 299, lBufSize = 314, pColumn = SNOCODE_col, siNumIdx = (short)SNOCODE_idx.Count(), siPrimaryIdx = 0, pIndex = SNOCODE_idx };
		}
	}
}
