/*
 * Describes the EPBITINF table as three columns at fixed byte offsets and a header that has no
 * indexes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class EPBITINF
    {
        #region FILE SPECIFICATION

        public List<stHdrOO4Ocol> EPBITINF_col { get; set; }

        public List<stHdrOO4Oindex> EPBITINF_idx { get; set; }

        public stHdrOO4Otbl EPBITINF_tab { get; set; }

        #endregion FILE SPECIFICATION

        public stHdrOO4Otbl GetTableDefn() { return EPBITINF_tab; }

        public EPBITINF()
	    {   
            EPBITINF_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "EPBItem", siType = 2 /*(char) WORD (short/int)*/, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 2, szName = "Information", siType = 1, lPrec = 65, lBegPos = 10, lEndPos = 76, lMaxLen = 66},
                    new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8},
                };
            
            // No index list is built, so EPBITINF_idx stays null and the header carries siNumIdx 0
            // and a null pIndex. Callers must not assume an index exists, and siPrimaryIdx 0
            // points at nothing. lRecSize 88 is the last lEndPos 86 plus 2.
            this.EPBITINF_tab = new stHdrOO4Otbl { szTableName = "EPBITINF", siNumCol = 3, lRecSize = 88, lBufSize = 90, pColumn = EPBITINF_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null };
	    }
    }
}
