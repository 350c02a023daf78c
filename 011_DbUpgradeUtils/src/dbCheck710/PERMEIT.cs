using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PERMEIT
    {
        public List<stHdrOO4Ocol> PERMEIT_col { get; set; }

        public List<stHdrOO4Oindex> PERMEIT_idx { get; set; }

        public stHdrOO4Otbl PERMEIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the record built in the constructor.
            return this.PERMEIT_tab;
        }

        public PERMEIT()
        {
            this.PERMEIT_col = new List<stHdrOO4Ocol>
	        {new stHdrOO4Ocol
	            {
	                // Every column here has siType 2 and spans 8 bytes. Their starts step by 10
	                // (0, 10, 20, 30), so the last end is 38 and lRecSize is 40.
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
	                szName = "Order", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 10, 
	                lEndPos = 18, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 3, 
	                szName = "Cell", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 20, 
	                lEndPos = 28, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 4, 
	                szName = "LeftRight", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 30, 
	                lEndPos = 38, 
	                lMaxLen = 8
	            }};
            List<stHdrOO4Oindex> vIndex = new List<stHdrOO4Oindex>();
            // This is a composite unique key. siColIdxId {1, 2} lists PerMeth and then Order, and
            // siFldsInKey 2 must equal that array's length. lKeyLen adds 8 + 2 for each key
            // column, giving 10 + 10 = 20.
            vIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "PERMEIT", 
                siIdxId = 1, 
                szName = "PERMEIT_PRIMARY", 
                siPrimary = 1, 
                siUnique = 1, 
                siFldsInKey = 2, 
                lKeyLen = 20, 
                siColIdxId = new short[] {1, 2,}
            });
            this.PERMEIT_idx = vIndex;
            // siPrimaryIdx 0 selects the single index, and the record keeps references to the two
            // lists set just above.
            this.PERMEIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PERMEIT", 
                siNumCol = 4, 
                lRecSize = 40, 
                lBufSize = 58, 
                pColumn = this.PERMEIT_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = this.PERMEIT_idx
            };
        }
    }
}
