/*
 * Builds the COMPLAIN table description in the constructor: eight column records, a single primary
 * index on Auto and a table record linking the two lists, which GetTableDefn returns. Each column
 * starts two bytes past the previous lEndPos, and lEndPos is lBegPos plus lMaxLen.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
	public class COMPLAIN
	{
		private List<stHdrOO4Ocol> _COMPLAINcol;
		public List<stHdrOO4Ocol> COMPLAIN_col
		{
			get { return this._COMPLAINcol; }
			set { this._COMPLAINcol = value; }
		}
		
		private List<stHdrOO4Oindex> _COMPLAINidx;
		public List<stHdrOO4Oindex> COMPLAIN_idx
		{
			get { return this._COMPLAINidx; }
			set { this._COMPLAINidx = value; }
		}
		
		private stHdrOO4Otbl _COMPLAINtab;
		public stHdrOO4Otbl COMPLAIN_tab
		{
			get { return this._COMPLAINtab; }
			set { this._COMPLAINtab = value; }
		}
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return COMPLAIN_tab;
		}
		
		public COMPLAIN()
		{
			// Prob_Desc and Clinical_Sign each take 256 bytes, so the eight-byte Time column lands
			// at 546–554. Description, at lPrec 30 plus one byte, ends at 597.
			COMPLAIN_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol{siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 4, szName = "Prob_Desc", siType = 96, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256},
			
				new stHdrOO4Ocol{siColId = 5, szName = "Clinical_Sign", siType = 96, lPrec = 255, lBegPos = 288, lEndPos = 544, lMaxLen = 256},
			
				new stHdrOO4Ocol{siColId = 6, szName = "Time", siType = 12, lPrec = 1, lBegPos = 546, lEndPos = 554, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 7, szName = "DisableGtx", siType = 2, lPrec = 5, lBegPos = 556, lEndPos = 564, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 8, szName = "Description", siType = 1, lPrec = 30, lBegPos = 566, lEndPos = 597, lMaxLen = 31}
							};
	
			// The single key on Auto gives lKeyLen 10, its eight bytes plus two.
			COMPLAIN_idx = new List<stHdrOO4Oindex>{
				new stHdrOO4Oindex{szTableName = "COMPLAIN", siIdxId = 1, szName = "COMPLAIN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}}
							};
			
			// lRecSize 599 is Description's lEndPos 597 plus two. siNumCol 8 and siNumIdx 1 match
			// the list counts, and siPrimaryIdx 0 selects the only index.
			COMPLAIN_tab = new stHdrOO4Otbl
			{
				szTableName= "COMPLAIN",
				siNumCol = 8,
				lRecSize = 599,
				lBufSize = 630,
				pColumn = this.COMPLAIN_col,
				siNumIdx = 1,
				siPrimaryIdx = 0, 
				pIndex = this.COMPLAIN_idx
			};
		}
	}
}
