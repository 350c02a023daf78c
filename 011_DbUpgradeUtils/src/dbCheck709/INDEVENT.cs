/*
 * Builds a fixed description of the INDEVENT table, which has only two columns, both covered by
 * its unique primary index. It also holds a table header that GetTableDefn returns; the header's
 * counts and sizes are literals.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class INDEVENT
    {
        
        public List<stHdrOO4Ocol> INDEVENT_col 
        { 
			get;
            set;
        }
        public List<stHdrOO4Oindex> INDEVENT_idx 
        { 
			get;
            set;
        }
		public stHdrOO4Otbl INDEVENT_tab
		{ 
			get;
            set;
        }
		
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDEVENT_tab;
        }

        public INDEVENT()
        {
            this.INDEVENT_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol() {siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "EventId", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8}};

            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();

            // Every column of the table is part of this key, so lKeyLen 20 equals lRecSize; each
            // column adds its lMaxLen of 8 plus 2.
            lidx.Add(new stHdrOO4Oindex() {
                szTableName = "INDEVENT",
                siIdxId = 1,
                szName = "INDEVENT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]{1, 2}});
      		this.INDEVENT_idx = lidx;

            // siNumCol 2 and siNumIdx 1 are kept equal to the list lengths by hand, not computed
            // from them.
            this.INDEVENT_tab = new stHdrOO4Otbl(){ 
				szTableName = "INDEVENT", 
				siNumCol = 2, 
				lRecSize = 20, 
				lBufSize = 26, 
				pColumn = this.INDEVENT_col, 
				siNumIdx = 1, 
				siPrimaryIdx = 0, 
				pIndex = this.INDEVENT_idx} ;
    	}
    }    
}
