/*
 * Describes the COMACC table in the constructor as three eight-byte columns, a two-column primary
 * key and a table record that refers to both lists. GetTableDefn returns that table record.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
	public class COMACC
	{
		private List<stHdrOO4Ocol> _COMACCcol;
		public List<stHdrOO4Ocol> COMACC_col
		{
			get { return this._COMACCcol; }
			set { this._COMACCcol = value; }
		}
		
		private List<stHdrOO4Oindex> _COMACCidx;
		public List<stHdrOO4Oindex> COMACC_idx
		{
			get { return this._COMACCidx; }
			set { this._COMACCidx = value; }
		}
		
		private stHdrOO4Otbl _COMACCtab;
		public stHdrOO4Otbl COMACC_tab
		{
			get { return this._COMACCtab; }
			set { this._COMACCtab = value; }
		}
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return COMACC_tab;
		}
		
		public COMACC()
		{
			COMACC_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol{siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
							};
	
			// The key covers Auto and SLevel: (8 + 2) + (8 + 2) gives lKeyLen 20.
			COMACC_idx = new List<stHdrOO4Oindex>{
				new stHdrOO4Oindex{szTableName = "COMACC", siIdxId = 1, szName = "COMACC_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2}}
							};
			
			// lRecSize 30 is Access's lEndPos 28 plus the two-byte gap. siPrimaryIdx 0 is the list
			// position of COMACC_PK. siNumCol and siNumIdx match the lengths of the two lists.
			COMACC_tab = new stHdrOO4Otbl
			{
				szTableName= "COMACC",
				siNumCol = 3,
				lRecSize = 30,
				lBufSize = 42,
				pColumn = this.COMACC_col,
				siNumIdx = 1,
				siPrimaryIdx = 0, 
				pIndex = this.COMACC_idx
			};
		}
	}
}
