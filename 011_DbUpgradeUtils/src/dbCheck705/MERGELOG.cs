/*
 * Holds a fixed definition of the MERGELOG table, built once in the constructor from eight column
 * records and three index records and returned as one header by GetTableDefn. The header keeps
 * references to those same two lists.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class MERGELOG
    {
        public List<stHdrOO4Ocol> MERGELOG_col { get; set; }
        public List<stHdrOO4Oindex> MERGELOG_idx { get; set; }
        public stHdrOO4Otbl MERGELOG_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        { 
			return MERGELOG_tab; 
		}
        
		/// <summary>
		/// Offsets follow lEndPos = lBegPos + lMaxLen with a 2-byte gap: TableName ends at 40 + 9 =
		/// 49, so RECORDID starts at 51. The two siType 112 columns use lMaxLen 484 with lPrec 1,
		/// and lRecSize 1033 is 1031 + 2.
		/// </summary>
		public MERGELOG()
        { 
			// Columns
			MERGELOG_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "MergeLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 2, szName = "BadPatient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 3, szName = "GoodPatient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 4, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 5, szName = "TableName", siType = 96, lPrec = 8, lBegPos = 40, lEndPos = 49, lMaxLen = 9 },
				new stHdrOO4Ocol() { siColId = 6, szName = "RECORDID", siType = 112, lPrec = 1, lBegPos = 51, lEndPos = 535, lMaxLen = 484 },
				new stHdrOO4Ocol() { siColId = 7, szName = "RECORDCONTENT", siType = 112, lPrec = 1, lBegPos = 537, lEndPos = 1021, lMaxLen = 484 },
				new stHdrOO4Ocol() { siColId = 8, szName = "Action", siType = 2, lPrec = 5, lBegPos = 1023, lEndPos = 1031, lMaxLen = 8 }
			};
			// Indexes
			List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();
			lstIndex.Add(new stHdrOO4Oindex() { szTableName = "MERGELOG", siIdxId = 1, szName = "MERGELOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			// These two entries list no key columns, so siFldsInKey and lKeyLen are both 0. Their
			// count matches the two siType 112 columns above.
			lstIndex.Add(new stHdrOO4Oindex() { szTableName = "MERGELOG", siIdxId = 2, szName = "SYS_IL0000035223C00006$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
			lstIndex.Add(new stHdrOO4Oindex() { szTableName = "MERGELOG", siIdxId = 3, szName = "SYS_IL0000035223C00007$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
			// MERGELOG_PRIMARY is first in this list, so the header's siPrimaryIdx is 0.
			MERGELOG_idx = lstIndex;
			// Table
            MERGELOG_tab = new stHdrOO4Otbl() { szTableName = "MERGELOG", siNumCol = 8, lRecSize = 1033, lBufSize = 1058, pColumn = MERGELOG_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = MERGELOG_idx };
		}
	}
}
