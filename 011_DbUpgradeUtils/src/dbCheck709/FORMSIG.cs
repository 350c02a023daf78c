using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    //  Table: FORMSIG  Number of columns: 7
    //  Record length: 92    Buffer length: 114
    public class FORMSIG
    {
        /// <summary>
        /// FormCode is a 7-byte type 96 column, so FItem starts at 17 + 2 = 19 rather than on a
        /// multiple of 10. Every later offset follows from that shift.
        /// </summary>
        public List<stHdrOO4Ocol> FORMSIG_col { get; set; } = [
            new() { siColId = 1, szName = "FormSig", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new() { siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7},
            new() { siColId = 3, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8},
            new() { siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
            new() { siColId = 5, szName = "Signee", siType = 1, lPrec = 30, lBegPos = 39, lEndPos = 70, lMaxLen = 31},
            new() { siColId = 6, szName = "Required", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8},
            new() { siColId = 7, szName = "NameRequired", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8},
	    ];
        /// <summary>
        /// The only index is unique on FormSig, with lKeyLen 8 + 2 = 10. Neither FormCode nor FItem
        /// is indexed.
        /// </summary>
        public List<stHdrOO4Oindex> FORMSIG_idx { get; set; } = [
            new(){ szTableName = "FORMSIG", siIdxId = 1, szName = "FORMSIG_PRIMARY",
			siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
            siColIdxId = [1]},
	    ];
        /// <summary>
        /// lRecSize is the last lEndPos + 2: NameRequired ends at 90, so 92.
        /// </summary>
        public stHdrOO4Otbl FORMSIG_tab { get; set; }

        // Access to the generated C code data structures
        public stHdrOO4Otbl GetTableDefn() { return FORMSIG_tab;}
        // Need a constructor to allow a reference to this file's data
        // structures to be a member of the constructed 'per file' data.
        public FORMSIG()
        {
            // siPrimaryIdx 0 is the zero-based position of FORMSIG_PRIMARY, the only entry in
            // FORMSIG_idx.
            FORMSIG_tab = new()
            { szTableName = "FORMSIG", siNumCol = 7, lRecSize = 92, lBufSize = 114, pColumn = FORMSIG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FORMSIG_idx};
        }
    }
}
