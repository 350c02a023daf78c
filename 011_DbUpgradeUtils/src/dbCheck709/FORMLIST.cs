using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    //  Table: FORMLIST  Number of columns: 4
    //  Record length: 62    Buffer length: 74
    public class FORMLIST
    {
        public List<stHdrOO4Ocol> FORMLIST_col { get; set; } = [
            new() { siColId = 1, szName = "ListCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
            new() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
            new() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
            new() { siColId = 4, szName = "IsASA", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8},
	    ];
        /// <summary>
        /// The primary key joins ListCode and Type: (7 + 2) + (8 + 2) = 19. Uniqueness holds for
        /// the pair, so one ListCode may repeat with different Type values.
        /// </summary>
        public List<stHdrOO4Oindex> FORMLIST_idx { get; set; } = [
            new(){ szTableName = "FORMLIST", siIdxId = 1, szName = "FORMLIST_PRIMARY",
			siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19,
            siColIdxId = [1, 3]},
	    ];
        /// <summary>
        /// lRecSize is the last lEndPos + 2: IsASA ends at 60, so 62.
        /// </summary>
        public stHdrOO4Otbl FORMLIST_tab { get; set; }

        // Access to the generated C code data structures
        public stHdrOO4Otbl GetTableDefn() { return FORMLIST_tab;}
        // Need a constructor to allow a reference to this file's data
        // structures to be a member of the constructed 'per file' data.
        public FORMLIST()
        {
            // With only one index, siPrimaryIdx is 0, the zero-based position of FORMLIST_PRIMARY.
            FORMLIST_tab = new()
            { szTableName = "FORMLIST", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = FORMLIST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FORMLIST_idx};
        }
    }
}
