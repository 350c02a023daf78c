using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PERMETH
    {
        public List<stHdrOO4Ocol> PERMETH_col { get; set; }

        public List<stHdrOO4Oindex> PERMETH_idx { get; set; }

        public stHdrOO4Otbl PERMETH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the record built in the constructor.
            return this.PERMETH_tab;
        }

        public PERMETH()
        {
            this.PERMETH_col = new List<stHdrOO4Ocol>
	        {new stHdrOO4Ocol
	            {
	                // Description begins at 10, two bytes after the key column's end at 8, and
	                // ends at 41. That gives lRecSize 41 + 2 = 43.
	                siColId = 1, 
	                szName = "PerMeth", 
	                siType = 2, 
	                lPrec = 10, 
	                lBegPos = 0, 
	                lEndPos = 8, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 2, 
	                szName = "Description", 
	                siType = 1, 
	                lPrec = 30, 
	                lBegPos = 10, 
	                lEndPos = 41, 
	                lMaxLen = 31
	            }};
            List<stHdrOO4Oindex> vIndex = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is the key column's 8 bytes plus 2.
            vIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "PERMETH", 
                siIdxId = 1, 
                szName = "PERMETH_PRIMARY", 
                siPrimary = 1, 
                siUnique = 1, 
                siFldsInKey = 1, 
                lKeyLen = 10, 
                siColIdxId = new short[] {1,}
            });
            this.PERMETH_idx = vIndex;
            // Built after both lists so that it refers to the filled ones. siNumCol 2 and siNumIdx
            // 1 restate the list sizes.
            this.PERMETH_tab = new stHdrOO4Otbl
            {
                szTableName = "PERMETH", 
                siNumCol = 2, 
                lRecSize = 43, 
                lBufSize = 46, 
                pColumn = this.PERMETH_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = this.PERMETH_idx
            };
        }
    }
}
