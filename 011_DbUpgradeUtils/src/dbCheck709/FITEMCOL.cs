/*
 * Describes the 15-column FITEMCOL table as plain data. Property initializers build its column and
 * index lists, and the constructor joins them into the single table header that GetTableDefn
 * returns. Each object builds its own lists, because these are instance initializers.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    //  Table: FITEMCOL  Number of columns: 15
    //  Record length: 235    Buffer length: 306
    public class FITEMCOL
    {
        /// <summary>
        /// Columns follow siColId order with a two-byte gap, so each lBegPos is the previous
        /// lEndPos + 2 and each span is lMaxLen long. For example, AnsListDesc has lPrec 50 and
        /// lMaxLen 51, and it runs from 100 + 2 = 102 to 153. Adding a column here means shifting
        /// every later position and updating siNumCol and lRecSize in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> FITEMCOL_col { get; set; } = [
            new() { siColId = 1, szName = "FItemCol", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new() { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new() { siColId = 3, szName = "Column", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new() { siColId = 4, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
            new() { siColId = 5, szName = "AnsText", siType = 1, lPrec = 50, lBegPos = 40, lEndPos = 91, lMaxLen = 51},
            new() { siColId = 6, szName = "AnsList", siType = 96, lPrec = 6, lBegPos = 93, lEndPos = 100, lMaxLen = 7},
            new() { siColId = 7, szName = "AnsListDesc", siType = 1, lPrec = 50, lBegPos = 102, lEndPos = 153, lMaxLen = 51},
            new() { siColId = 8, szName = "AnsDate", siType = 12, lPrec = 1, lBegPos = 155, lEndPos = 163, lMaxLen = 8},
            new() { siColId = 9, szName = "CanChangeText", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8},
            new() { siColId = 10, szName = "CanDelete", siType = 2, lPrec = 5, lBegPos = 175, lEndPos = 183, lMaxLen = 8},
            new() { siColId = 11, szName = "ColSize", siType = 2, lPrec = 5, lBegPos = 185, lEndPos = 193, lMaxLen = 8},
            new() { siColId = 12, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 195, lEndPos = 203, lMaxLen = 8},
            new() { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 205, lEndPos = 213, lMaxLen = 8},
            new() { siColId = 14, szName = "DeletionDateTime", siType = 12, lPrec = 1, lBegPos = 215, lEndPos = 223, lMaxLen = 8},
            new() { siColId = 15, szName = "OrgFItemCol", siType = 2, lPrec = 10, lBegPos = 225, lEndPos = 233, lMaxLen = 8},
	    ];
        /// <summary>
        /// Both indexes key a single column of lMaxLen 8, giving lKeyLen 10. The second entry is
        /// flagged primary and unique, while the FItem index allows duplicates.
        /// </summary>
        public List<stHdrOO4Oindex> FITEMCOL_idx { get; set; } = [
            new(){ szTableName = "FITEMCOL", siIdxId = 1, szName = "FITEMCOL_FITEM",
			siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
            siColIdxId = [2]},
            new(){ szTableName = "FITEMCOL", siIdxId = 2, szName = "FITEMCOL_PRIMARY",
			siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
            siColIdxId = [1]},
	    ];
        public stHdrOO4Otbl FITEMCOL_tab { get; set; }

        // Access to the generated C code data structures
        public stHdrOO4Otbl GetTableDefn() { return FITEMCOL_tab;}
        // Need a constructor to allow a reference to this file's data
        // structures to be a member of the constructed 'per file' data.
        public FITEMCOL()
        {
            // lRecSize 235 is the last lEndPos of 233 plus 2. siPrimaryIdx = 1 selects the second
            // entry of FITEMCOL_idx by zero-based position, so reordering that list would point
            // the header at the wrong index.
            FITEMCOL_tab = new()
            { szTableName = "FITEMCOL", siNumCol = 15, lRecSize = 235, lBufSize = 306, pColumn = FITEMCOL_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FITEMCOL_idx};
        }
    }
}
