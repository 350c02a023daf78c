/*
 * Builds the SREPORT table definition in the constructor: six columns, three indexes, and a table
 * entry referencing both lists. The table entry is read back through GetTableDefn.
 */
using System;  
using System.Collections.Generic;  
using System.Linq;  

using DbUpgradeUtils.dbCheckShared; 
namespace DbUpgradeUtils.dbCheck708
{   
	public class SREPORT
	{
		///         
		/// Column Definitions
		///         
		public List<stHdrOO4Ocol> SREPORT_col { get; set; }
		/// 
		/// Table Index Definitions
		/// 
		public List<stHdrOO4Oindex> SREPORT_idx { get; set; }
		/// 
		/// Table Definition
		/// 
		public stHdrOO4Otbl SREPORT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{ return SREPORT_tab; }
		// Constructor
		public SREPORT()
		{
			// CONTENT uses siType 113 with lPrec 1 and a 484-byte slot from 569 to 1053. lRecSize
			// 1055 is that lEndPos plus 2.
			SREPORT_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "SReport", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "ReportFile", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 3, szName = "ReportName", siType = 1, lPrec = 255, lBegPos = 43, lEndPos = 299, lMaxLen = 256 },
				new stHdrOO4Ocol { siColId = 4, szName = "ReportLoc", siType = 1, lPrec = 255, lBegPos = 301, lEndPos = 557, lMaxLen = 256 },
				new stHdrOO4Ocol { siColId = 5, szName = "Country", siType = 2, lPrec = 5, lBegPos = 559, lEndPos = 567, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 569, lEndPos = 1053, lMaxLen = 484 }
			};
			List<stHdrOO4Oindex> sreport_idx = new List<stHdrOO4Oindex>();
			sreport_idx.Add(new stHdrOO4Oindex { szTableName = "SREPORT", siIdxId = 1, szName = "SREPORT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			// lKeyLen 33 is ReportFile's lMaxLen 31 plus 2.
			sreport_idx.Add(new stHdrOO4Oindex { szTableName = "SREPORT", siIdxId = 2, szName = "SREPORT_REPORTFILE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] { 2 } });
			// This entry lists no columns, so siFldsInKey and lKeyLen are 0 while siUnique is 1.
			// Code walking siColIdxId gets an empty array here, yet the entry still counts toward
			// siNumIdx, which comes to 3.
			sreport_idx.Add(new stHdrOO4Oindex { szTableName = "SREPORT", siIdxId = 3, szName = "SYS_IL0000874850C00006$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
			SREPORT_idx = sreport_idx;
			// Table Definition
			SREPORT_tab = new stHdrOO4Otbl { szTableName = "SREPORT", siNumCol = 6, lRecSize = 1055, lBufSize = 1070, pColumn = SREPORT_col, siNumIdx = (short)SREPORT_idx.Count(), siPrimaryIdx = 0, pIndex = SREPORT_idx };
		}
	}
}
