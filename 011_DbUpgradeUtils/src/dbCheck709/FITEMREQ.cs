using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    //  Table: FITEMREQ  Number of columns: 3
    //  Record length: 29    Buffer length: 38
    public class FITEMREQ
    {
        /// <summary>
        /// FStatus is type 96 with lPrec 6, so it spans 7 bytes, from 20 to 27. Record length is 27
        /// + 2 = 29.
        /// </summary>
        public List<stHdrOO4Ocol> FITEMREQ_col { get; set; } = [
            new() { siColId = 1, szName = "FItemReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new() { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new() { siColId = 3, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7},
	    ];
        /// <summary>
        /// A composite key sums the widths of its parts, each plus 2: FItem (8 + 2) and FStatus (7
        /// + 2) give 19. Column order in siColIdxId is the key order.
        /// </summary>
        public List<stHdrOO4Oindex> FITEMREQ_idx { get; set; } = [
            new(){ szTableName = "FITEMREQ", siIdxId = 1, szName = "FITEMREQ_FITEMFSTATUS",
			siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19,
            siColIdxId = [2, 3]},
            new(){ szTableName = "FITEMREQ", siIdxId = 2, szName = "FITEMREQ_PRIMARY",
			siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
            siColIdxId = [1]},
	    ];
        public stHdrOO4Otbl FITEMREQ_tab { get; set; }

        // Access to the generated C code data structures
        public stHdrOO4Otbl GetTableDefn() { return FITEMREQ_tab;}
        // Need a constructor to allow a reference to this file's data
        // structures to be a member of the constructed 'per file' data.
        public FITEMREQ()
        {
            // siPrimaryIdx 1 is the zero-based position of FITEMREQ_PRIMARY in FITEMREQ_idx.
            FITEMREQ_tab = new()
            { szTableName = "FITEMREQ", siNumCol = 3, lRecSize = 29, lBufSize = 38, pColumn = FITEMREQ_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FITEMREQ_idx};
        }
    }
}
