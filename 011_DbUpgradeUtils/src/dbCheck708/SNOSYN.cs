/*
 * Holds the two-column SNOSYN table definition, whose primary index covers both columns, built in
 * the constructor and returned by GetTableDefn.
 */
using System;  
using System.Collections.Generic;  
using System.Linq;  

using DbUpgradeUtils.dbCheckShared; 
namespace DbUpgradeUtils.dbCheck708
{   
	public class SNOSYN
	{
		///         
		/// Column Definitions
		///         
		public List<stHdrOO4Ocol> SNOSYN_col { get; set; }
		/// 
		/// Table Index Definitions
		/// 
		public List<stHdrOO4Oindex> SNOSYN_idx { get; set; }
		/// 
		/// Table Definition
		/// 
		public stHdrOO4Otbl SNOSYN_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{ return SNOSYN_tab; }
		// Constructor
		public SNOSYN()
		{
			// Synonym starts at 21, two bytes after SNOCode's lEndPos of 19, and its lMaxLen 256
			// is lPrec 255 plus 1.
			SNOSYN_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "SNOCode", siType = 96, lPrec = 18, lBegPos = 0, lEndPos = 19, lMaxLen = 19 },
				new stHdrOO4Ocol { siColId = 2, szName = "Synonym", siType = 1, lPrec = 255, lBegPos = 21, lEndPos = 277, lMaxLen = 256 }
			};
			List<stHdrOO4Oindex> snosyn_idx = new List<stHdrOO4Oindex>();
			// The key covers the whole record, so lKeyLen 279 (19+2 plus 256+2) equals lRecSize.
			// Widening Synonym changes both values.
			snosyn_idx.Add(new stHdrOO4Oindex { szTableName = "SNOSYN", siIdxId = 1, szName = "SNOSYN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 279, siColIdxId = new short[] { 1, 2 } });
			SNOSYN_idx = snosyn_idx;
			// Table Definition
			SNOSYN_tab = new stHdrOO4Otbl { szTableName = "SNOSYN", siNumCol = 2, lRecSize = 279, lBufSize = 282, pColumn = SNOSYN_col, siNumIdx = (short)SNOSYN_idx.Count(), siPrimaryIdx = 0, pIndex = SNOSYN_idx };
		}
	}
}
