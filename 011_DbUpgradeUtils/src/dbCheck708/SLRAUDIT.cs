/*
 * Builds, in the constructor, a fixed description of the SLRAUDIT table: ten column entries, four
 * index entries and a table entry that points at both lists. GetTableDefn hands back that table
 * entry; nothing here reads or checks a database.
 */
using System;  
using System.Collections.Generic;  
using System.Linq;  

using DbUpgradeUtils.dbCheckShared; 
namespace DbUpgradeUtils.dbCheck708
{   
	public class SLRAUDIT
	{
		///         
		/// Column Definitions
		///         
		public List<stHdrOO4Ocol> SLRAUDIT_col { get; set; }
		/// 
		/// Table Index Definitions
		/// 
		public List<stHdrOO4Oindex> SLRAUDIT_idx { get; set; }
		/// 
		/// Table Definition
		/// 
		public stHdrOO4Otbl SLRAUDIT_tab { get; set; }
		/// <summary>
		/// Returns the object set in the constructor, or whatever a caller later assigned through
		/// the public setter.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{ return SLRAUDIT_tab; }
		// Constructor
		public SLRAUDIT()
		{
			// Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes
			// later: SLRAudit spans 0 to 8 and SRole starts at 10. lRecSize 486 is NewVal's
			// lEndPos 484 plus 2, so inserting or resizing a column means shifting every later
			// offset and both literals siNumCol and lRecSize by hand.
			SLRAUDIT_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "SLRAudit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "IDNo", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "IDDesc", siType = 1, lPrec = 200, lBegPos = 50, lEndPos = 251, lMaxLen = 201 },
				new stHdrOO4Ocol { siColId = 7, szName = "SubIDNo", siType = 2, lPrec = 10, lBegPos = 253, lEndPos = 261, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 8, szName = "SubIDDesc", siType = 1, lPrec = 200, lBegPos = 263, lEndPos = 464, lMaxLen = 201 },
				new stHdrOO4Ocol { siColId = 9, szName = "OldVal", siType = 2, lPrec = 5, lBegPos = 466, lEndPos = 474, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 10, szName = "NewVal", siType = 2, lPrec = 5, lBegPos = 476, lEndPos = 484, lMaxLen = 8 }
			};
			List<stHdrOO4Oindex> slraudit_idx = new List<stHdrOO4Oindex>();
			slraudit_idx.Add(new stHdrOO4Oindex { szTableName = "SLRAUDIT", siIdxId = 1, szName = "SLRAUDIT_IDDESC", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 203, siColIdxId = new short[] { 6 } });
			// The primary index is second in the list, so the table entry sets siPrimaryIdx to 1,
			// its zero-based position, where the other tables use 0.
			slraudit_idx.Add(new stHdrOO4Oindex { szTableName = "SLRAUDIT", siIdxId = 2, szName = "SLRAUDIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			slraudit_idx.Add(new stHdrOO4Oindex { szTableName = "SLRAUDIT", siIdxId = 3, szName = "SLRAUDIT_SROLE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
			// lKeyLen is the sum of each key column's lMaxLen plus 2: Type, IDNo and SubIDNo are 8
			// bytes each, so 3 × 10 = 30. siColIdxId holds siColId values, not list positions.
			slraudit_idx.Add(new stHdrOO4Oindex { szTableName = "SLRAUDIT", siIdxId = 4, szName = "SLRAUDIT_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 4, 5, 7 } });
			// The table entry shares these same list objects, and siNumIdx is counted from the
			// list, so adding an index updates that count but not the literal lBufSize.
			SLRAUDIT_idx = slraudit_idx;
			// Table Definition
			SLRAUDIT_tab = new stHdrOO4Otbl { szTableName = "SLRAUDIT", siNumCol = 10, lRecSize = 486, lBufSize = 522, pColumn = SLRAUDIT_col, siNumIdx = (short)SLRAUDIT_idx.Count(), siPrimaryIdx = 1, pIndex = SLRAUDIT_idx };
		}
	}
}
