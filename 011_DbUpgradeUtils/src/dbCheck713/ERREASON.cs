/*
 * Describes the ERREASON table as three columns, one unique primary index on the ERReason column,
 * and a header built from both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class ERREASON
    {
        #region FILE SPECIFICATION

        public List<stHdrOO4Ocol> ERREASON_col { get; set; }

        public List<stHdrOO4Oindex> ERREASON_idx { get; set; }

        public stHdrOO4Otbl ERREASON_tab { get; set; }

        #endregion FILE SPECIFICATION

        public stHdrOO4Otbl GetTableDefn() { return ERREASON_tab; }

        public ERREASON()
	    {   
            // Description has lPrec 200 and lMaxLen 201 and occupies 9 to 210. Inactive then
            // starts at 212, after the two-byte gap.
            ERREASON_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "ERReason", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                    new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 200, lBegPos = 9, lEndPos = 210, lMaxLen = 201},
                    new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 212, lEndPos = 220, lMaxLen = 8},
                };
            
            List<stHdrOO4Oindex> l_idx = new List<stHdrOO4Oindex>();
            l_idx.Add(new stHdrOO4Oindex { szTableName = "ERREASON", siIdxId = 1, szName = "ERREASON_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{ 1 }});
            this.ERREASON_idx = l_idx;
            // lRecSize 222 is Inactive's lEndPos 220 plus 2, and siPrimaryIdx 0 is the position of
            // the only index. This line must stay after the lists are assigned, or pColumn and
            // pIndex would be null.
            this.ERREASON_tab = new stHdrOO4Otbl { szTableName = "ERREASON", siNumCol = 3, lRecSize = 222, lBufSize = 226, pColumn = ERREASON_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ERREASON_idx };
	    }
    }
}
