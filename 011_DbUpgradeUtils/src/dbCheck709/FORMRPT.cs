using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    //  Table: FORMRPT  Number of columns: 7
    //  Record length: 923    Buffer length: 942
    public class FORMRPT
    {
        /// <summary>
        /// CONTENT is type 113 with lMaxLen 484, from 331 to 815, even though its lPrec is 1. Its
        /// width comes from lMaxLen, not lPrec. FilePath (lPrec 255) takes 256 bytes, from 73 to
        /// 329.
        /// </summary>
        public List<stHdrOO4Ocol> FORMRPT_col { get; set; } = [
            new() { siColId = 1, szName = "FormRpt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new() { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new() { siColId = 3, szName = "ReportName", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51},
            new() { siColId = 4, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 73, lEndPos = 329, lMaxLen = 256},
            new() { siColId = 5, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 331, lEndPos = 815, lMaxLen = 484},
            new() { siColId = 6, szName = "BeforeProcedure", siType = 1, lPrec = 50, lBegPos = 817, lEndPos = 868, lMaxLen = 51},
            new() { siColId = 7, szName = "AfterProcedure", siType = 1, lPrec = 50, lBegPos = 870, lEndPos = 921, lMaxLen = 51},
	    ];
        /// <summary>
        /// This is the only index, a unique key on FormRpt alone (8 + 2 = 10). No index on FItem is
        /// listed here.
        /// </summary>
        public List<stHdrOO4Oindex> FORMRPT_idx { get; set; } = [
            new(){ szTableName = "FORMRPT", siIdxId = 1, szName = "FORMRPT_PRIMARY",
			siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
            siColIdxId = [1]},
	    ];
        /// <summary>
        /// lRecSize is the last lEndPos + 2: AfterProcedure ends at 921, so 923.
        /// </summary>
        public stHdrOO4Otbl FORMRPT_tab { get; set; }

        // Access to the generated C code data structures
        public stHdrOO4Otbl GetTableDefn() { return FORMRPT_tab;}
        // Need a constructor to allow a reference to this file's data
        // structures to be a member of the constructed 'per file' data.
        public FORMRPT()
        {
            // siPrimaryIdx 0 is the zero-based position of the single index.
            FORMRPT_tab = new()
            { szTableName = "FORMRPT", siNumCol = 7, lRecSize = 923, lBufSize = 942, pColumn = FORMRPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FORMRPT_idx};
        }
    }
}
