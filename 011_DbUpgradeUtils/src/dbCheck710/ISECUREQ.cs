/*
 * Builds the ISECUREQ table definition: two columns, a primary index on the first column and a
 * unique index over both columns. A header from GetTableDefn links the two lists.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class ISECUREQ
    {
        public List<stHdrOO4Ocol> ISECUREQ_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> ISECUREQ_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl ISECUREQ_tab
        {
            get;
            set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISECUREQ_tab;
        }

        // constructor
        public ISECUREQ()
	    {
    	    ISECUREQ_col = new List<stHdrOO4Ocol>() 
		    { 
				new stHdrOO4Ocol { siColId=1, szName="iSecureQ", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol { siColId=2, szName="Description", siType=1, lPrec=80, lBegPos=10, lEndPos=91, lMaxLen=81}
			};

            // ISECUREQ_UK1's lKeyLen of 93 is (8 + 2) for iSecureQ plus (81 + 2) for Description.
            ISECUREQ_idx = new List<stHdrOO4Oindex>() 
		    { 
				new stHdrOO4Oindex { szTableName="ISECUREQ", siIdxId=1, szName="ISECUREQ_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{1}},
				new stHdrOO4Oindex { szTableName="ISECUREQ", siIdxId=2, szName="ISECUREQ_UK1", siPrimary=0, siUnique=1, siFldsInKey=2, lKeyLen=93, siColIdxId = new short[]{1, 2}}
			};

            // siPrimaryIdx 0 is ISECUREQ_PRIMARY at the front of the list. lRecSize 93 is
            // Description's lEndPos, 91, plus 2.
            ISECUREQ_tab = new stHdrOO4Otbl { szTableName="ISECUREQ", siNumCol=2, lRecSize=93, lBufSize=94, pColumn=ISECUREQ_col, siNumIdx=2, siPrimaryIdx=0, pIndex=ISECUREQ_idx };
	    }
	}
}
