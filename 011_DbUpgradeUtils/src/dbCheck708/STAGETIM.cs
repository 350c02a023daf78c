/*
 * Describes STAGETIM, three columns keyed by the pair Stage and ProvType, as definition objects
 * built in the constructor and returned through GetTableDefn.
 */
using System;  
using System.Collections.Generic;  
using System.Linq;  

using DbUpgradeUtils.dbCheckShared; 
namespace DbUpgradeUtils.dbCheck708
{   
	public class STAGETIM
	{
		///         
		/// Column Definitions
		///         
		public List<stHdrOO4Ocol> STAGETIM_col { get; set; }
		/// 
		/// Table Index Definitions
		/// 
		public List<stHdrOO4Oindex> STAGETIM_idx { get; set; }
		/// 
		/// Table Definition
		/// 
		public stHdrOO4Otbl STAGETIM_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{ return STAGETIM_tab; }
		// Constructor
		public STAGETIM()
		{
			// ProvType has lPrec 1 and lMaxLen 2, so it spans 9 to 11. Minutes then starts at 13
			// and ends at 21, making lRecSize 23.
			STAGETIM_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "Stage", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 2, szName = "ProvType", siType = 96, lPrec = 1, lBegPos = 9, lEndPos = 11, lMaxLen = 2 },
				new stHdrOO4Ocol { siColId = 3, szName = "Minutes", siType = 2, lPrec = 10, lBegPos = 13, lEndPos = 21, lMaxLen = 8 }
			};
			List<stHdrOO4Oindex> stagetim_idx = new List<stHdrOO4Oindex>();
			// lKeyLen 13 adds 7+2 for Stage and 2+2 for ProvType. siColIdxId lists their siColId
			// values 1 and 2, and siFldsInKey matches that count.
			stagetim_idx.Add(new stHdrOO4Oindex { szTableName = "STAGETIM", siIdxId = 1, szName = "STAGETIM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 13, siColIdxId = new short[] { 1, 2 } });
			STAGETIM_idx = stagetim_idx;
			// Table Definition
			STAGETIM_tab = new stHdrOO4Otbl { szTableName = "STAGETIM", siNumCol = 3, lRecSize = 23, lBufSize = 26, pColumn = STAGETIM_col, siNumIdx = (short)STAGETIM_idx.Count(), siPrimaryIdx = 0, pIndex = STAGETIM_idx };
		}
	}
}
