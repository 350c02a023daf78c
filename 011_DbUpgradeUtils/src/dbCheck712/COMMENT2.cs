/*
 * Sets up the COMMENT2 table description: twelve columns laid end to end with a two-byte gap,
 * three indexes and a table record that refers to both lists. GetTableDefn returns the table
 * record unchanged. The constructor fills the column and index lists before the table record,
 * since the record reads them through the properties.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
	public class COMMENT2
	{
		private List<stHdrOO4Ocol> _COMMENT2col;
		public List<stHdrOO4Ocol> COMMENT2_col
		{
			get { return this._COMMENT2col; }
			set { this._COMMENT2col = value; }
		}
		
		private List<stHdrOO4Oindex> _COMMENT2idx;
		public List<stHdrOO4Oindex> COMMENT2_idx
		{
			get { return this._COMMENT2idx; }
			set { this._COMMENT2idx = value; }
		}
		
		private stHdrOO4Otbl _COMMENT2tab;
		public stHdrOO4Otbl COMMENT2_tab
		{
			get { return this._COMMENT2tab; }
			set { this._COMMENT2tab = value; }
		}
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return COMMENT2_tab;
		}
		
		public COMMENT2()
		{
			// Each lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes later.
			// Description runs from 30 to 30 + 4001 = 4031, so SectionNo starts at 4033.
			COMMENT2_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol{siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 3, szName = "Code", siType = 96, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 4, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 30, lEndPos = 4031, lMaxLen = 4001},
			
				new stHdrOO4Ocol{siColId = 5, szName = "SectionNo", siType = 2, lPrec = 5, lBegPos = 4033, lEndPos = 4041, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 6, szName = "Level", siType = 2, lPrec = 5, lBegPos = 4043, lEndPos = 4051, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 7, szName = "IsNode", siType = 2, lPrec = 5, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 9, szName = "Heading", siType = 1, lPrec = 20, lBegPos = 4073, lEndPos = 4094, lMaxLen = 21},
			
				new stHdrOO4Ocol{siColId = 10, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 4096, lEndPos = 4103, lMaxLen = 7},
			
				new stHdrOO4Ocol{siColId = 11, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4105, lEndPos = 4113, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 12, szName = "RTFDESCRIPTION", siType = 112, lPrec = 1, lBegPos = 4115, lEndPos = 4599, lMaxLen = 484}
							};
	
			// Only COMMENT2_PRIMARY, on Auto, has siPrimary and siUnique set; the other two
			// indexes allow duplicates. COMMENT2_Type orders its key as Type, SectionNo, Code
			// (siColId 2, 5, 3), not in column order. Its lKeyLen of 30 is three eight-byte
			// columns plus two each.
			COMMENT2_idx = new List<stHdrOO4Oindex>{
				new stHdrOO4Oindex{szTableName = "COMMENT2", siIdxId = 1, szName = "COMMENT2_Code", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{3}},
			
				new stHdrOO4Oindex{szTableName = "COMMENT2", siIdxId = 2, szName = "COMMENT2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}},
			
				new stHdrOO4Oindex{szTableName = "COMMENT2", siIdxId = 3, szName = "COMMENT2_Type", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[]{2, 5, 3}}
							};
			
			// siPrimaryIdx 1 is the zero-based list position of COMMENT2_PRIMARY, whose own
			// siIdxId is 2. lRecSize 4601 is RTFDESCRIPTION's lEndPos 4599 plus two.
			COMMENT2_tab = new stHdrOO4Otbl
			{
				szTableName= "COMMENT2",
				siNumCol = 12,
				lRecSize = 4601,
				lBufSize = 4646,
				pColumn = this.COMMENT2_col,
				siNumIdx = 3,
				siPrimaryIdx = 1, 
				pIndex = this.COMMENT2_idx
			};
		}
	}
}
