/*
 * Builds a fixed description of the INDACC table: four column entries, one unique primary index
 * whose key spans the first two columns, and a table header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class INDACC
    {
        
        public List<stHdrOO4Ocol> INDACC_col 
        { 
			get;
            set;
        }
        public List<stHdrOO4Oindex> INDACC_idx 
        { 
			get;
            set;
        }
		public stHdrOO4Otbl INDACC_tab
		{ 
			get;
            set;
        }
		
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDACC_tab;
        }

        public INDACC()
        {
            this.INDACC_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol() {siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Show", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8}};

            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();

            // With two key columns, lKeyLen is the sum of each column's lMaxLen plus 2, here (8 +
            // 2) + (8 + 2) = 20, and siFldsInKey matches the two ids listed in siColIdxId.
            lidx.Add(new stHdrOO4Oindex() {
                szTableName = "INDACC",
                siIdxId = 1,
                szName = "INDACC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]{1, 2}});
      		this.INDACC_idx = lidx;

            // lRecSize 40 is the Order column's lEndPos of 38 plus 2; the header's counts and
            // sizes are literals.
            this.INDACC_tab = new stHdrOO4Otbl(){ 
				szTableName = "INDACC", 
				siNumCol = 4, 
				lRecSize = 40, 
				lBufSize = 58, 
				pColumn = this.INDACC_col, 
				siNumIdx = 1, 
				siPrimaryIdx = 0, 
				pIndex = this.INDACC_idx} ;
    	}
    }    
}
