/*
 * Defines the CONSACC table in the constructor: three columns, a primary key on Consent and
 * SLevel, and a table record that refers to both lists. GetTableDefn returns that table record.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
	public class CONSACC
	{
		private List<stHdrOO4Ocol> _CONSACCcol;
		public List<stHdrOO4Ocol> CONSACC_col
		{
			get { return this._CONSACCcol; }
			set { this._CONSACCcol = value; }
		}
		
		private List<stHdrOO4Oindex> _CONSACCidx;
		public List<stHdrOO4Oindex> CONSACC_idx
		{
			get { return this._CONSACCidx; }
			set { this._CONSACCidx = value; }
		}
		
		private stHdrOO4Otbl _CONSACCtab;
		public stHdrOO4Otbl CONSACC_tab
		{
			get { return this._CONSACCtab; }
			set { this._CONSACCtab = value; }
		}
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return CONSACC_tab;
		}
		
		public CONSACC()
		{
			// Consent is seven bytes wide (lPrec 6 plus one), so SLevel starts at 9 rather than at
			// 10, where it starts when the first column is eight bytes.
			CONSACC_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol{siColId = 1, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
			
				new stHdrOO4Ocol{siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8},
			
				new stHdrOO4Ocol{siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8}
							};
	
			// lKeyLen 19 is (7 + 2) for Consent plus (8 + 2) for SLevel.
			CONSACC_idx = new List<stHdrOO4Oindex>{
				new stHdrOO4Oindex{szTableName = "CONSACC", siIdxId = 1, szName = "CONSACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{1, 2}}
							};
			
			// lRecSize 29 is Access's lEndPos 27 plus the two-byte gap.
			CONSACC_tab = new stHdrOO4Otbl
			{
				szTableName= "CONSACC",
				siNumCol = 3,
				lRecSize = 29,
				lBufSize = 42,
				pColumn = this.CONSACC_col,
				siNumIdx = 1,
				siPrimaryIdx = 0, 
				pIndex = this.CONSACC_idx
			};
		}
	}
}
