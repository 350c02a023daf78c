/*
 * Builds the INVPRODMAP table definition: three column descriptors, one two-column primary index,
 * and a header returned by GetTableDefn that links both lists.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class INVPRODMAP
    {
        public List<stHdrOO4Ocol> INVPRODMAP_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> INVPRODMAP_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl INVPRODMAP_tab
        {
            get;
            set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INVPRODMAP_tab;
        }

        // constructor
        public INVPRODMAP()
	    {
    	    INVPRODMAP_col = new List<stHdrOO4Ocol>() 
		    { 
				new stHdrOO4Ocol { siColId=1, szName="Product", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol { siColId=2, szName="Sundry", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7},
				new stHdrOO4Ocol { siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=19, lEndPos=27, lMaxLen=8}
			};

            // lKeyLen 19 is (8 + 2) for Product plus (7 + 2) for Sundry. siFldsInKey equals the
            // length of siColIdxId.
            INVPRODMAP_idx = new List<stHdrOO4Oindex>()
            { 
				new stHdrOO4Oindex { szTableName="INVPRODMAP", siIdxId=1, szName="INVPRODMAP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=19, siColIdxId = new short[]{1, 2}}
			};
	
            // lRecSize 29 is Inactive's lEndPos, 27, plus the 2-byte gap. The header is built
            // after the lists it references.
            INVPRODMAP_tab = new stHdrOO4Otbl { szTableName="INVPRODMAP", siNumCol=3, lRecSize=29, lBufSize=34, pColumn=INVPRODMAP_col, siNumIdx=1, siPrimaryIdx=0, pIndex=INVPRODMAP_idx };
	    }
	}
}
