/*
 * Builds a fixed description of the CODE_MAPPING table in the constructor: six column records, one
 * primary-key index and a table record that refers to both lists. GetTableDefn hands that table
 * record back. Each column starts two bytes after the previous lEndPos, and lEndPos is lBegPos
 * plus lMaxLen, so RecordType spans 0–8 and DataType starts at 10.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
	public class CODE_MAPPING
	{
		private List<stHdrOO4Ocol> _CODE_MAPPINGcol;
		public List<stHdrOO4Ocol> CODE_MAPPING_col
		{
			get { return this._CODE_MAPPINGcol; }
			set { this._CODE_MAPPINGcol = value; }
		}
		
		private List<stHdrOO4Oindex> _CODE_MAPPINGidx;
		public List<stHdrOO4Oindex> CODE_MAPPING_idx
		{
			get { return this._CODE_MAPPINGidx; }
			set { this._CODE_MAPPINGidx = value; }
		}
		
		private stHdrOO4Otbl _CODE_MAPPINGtab;
		public stHdrOO4Otbl CODE_MAPPING_tab
		{
			get { return this._CODE_MAPPINGtab; }
			set { this._CODE_MAPPINGtab = value; }
		}
		
		/// <summary>
		/// Returns whatever the tab property holds at the time of the call, so a value set from
		/// outside replaces the one built in the constructor.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return CODE_MAPPING_tab;
		}
		
		public CODE_MAPPING()
		{
			CODE_MAPPING_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol{siColId = 1, szName = "RecordType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 2, szName = "DataType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 3, szName = "ExternalCode", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256},
			
				new stHdrOO4Ocol{siColId = 4, szName = "MapNumber", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 5, szName = "MapCode", siType = 96, lPrec = 6, lBegPos = 288, lEndPos = 295, lMaxLen = 7},
			
				new stHdrOO4Ocol{siColId = 6, szName = "MapOther", siType = 1, lPrec = 255, lBegPos = 297, lEndPos = 553, lMaxLen = 256}
							};
	
			// lKeyLen is the sum of lMaxLen plus two over the key columns: RecordType gives (8 +
			// 2) and ExternalCode gives (256 + 2), for 268. siColIdxId lists siColId values.
			CODE_MAPPING_idx = new List<stHdrOO4Oindex>{
				new stHdrOO4Oindex{szTableName = "CODE_MAPPING", siIdxId = 1, szName = "CODE_MAPPING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 268, siColIdxId = new short[]{1, 3}}
							};
			
			// Built last because it reads the column and index properties, which would still be
			// null earlier. lRecSize 555 is MapOther's lEndPos 553 plus two.
			CODE_MAPPING_tab = new stHdrOO4Otbl
			{
				szTableName= "CODE_MAPPING",
				siNumCol = 6,
				lRecSize = 555,
				lBufSize = 570,
				pColumn = this.CODE_MAPPING_col,
				siNumIdx = 1,
				siPrimaryIdx = 0, 
				pIndex = this.CODE_MAPPING_idx
			};
		}
	}
}
