/*
 * Describes the 11-column FORM table as plain data. The constructor binds the column and index
 * lists into the one header that GetTableDefn returns. Its wide Instructions column makes its
 * record far longer than the others.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    //  Table: FORM  Number of columns: 11
    //  Record length: 4125    Buffer length: 4170
    public class FORM
    {
        /// <summary>
        /// Instructions has lPrec 4000 and lMaxLen 4001, so it spans 112 to 4113, and CanBeAssigned
        /// then starts at 4113 + 2 = 4115. Code and Description keep the same lPrec + 1 rule: 6
        /// gives 7, and 30 gives 31.
        /// </summary>
        public List<stHdrOO4Ocol> FORM_col { get; set; } = [
            new() { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
            new() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
            new() { siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
            new() { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8},
            new() { siColId = 5, szName = "Multiple", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8},
            new() { siColId = 6, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 72, lEndPos = 80, lMaxLen = 8},
            new() { siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8},
            new() { siColId = 8, szName = "OwnerType", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8},
            new() { siColId = 9, szName = "iForm", siType = 2, lPrec = 5, lBegPos = 102, lEndPos = 110, lMaxLen = 8},
            new() { siColId = 10, szName = "Instructions", siType = 1, lPrec = 4000, lBegPos = 112, lEndPos = 4113, lMaxLen = 4001},
            new() { siColId = 11, szName = "CanBeAssigned", siType = 2, lPrec = 5, lBegPos = 4115, lEndPos = 4123, lMaxLen = 8},
	    ];
        /// <summary>
        /// lKeyLen is the key column's lMaxLen plus 2. FORM_ID keys Id, so 8 + 2 = 10, and
        /// FORM_PRIMARY keys Code, so 7 + 2 = 9. Only the primary index is unique.
        /// </summary>
        public List<stHdrOO4Oindex> FORM_idx { get; set; } = [
            new(){ szTableName = "FORM", siIdxId = 1, szName = "FORM_ID",
			siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
            siColIdxId = [3]},
            new(){ szTableName = "FORM", siIdxId = 2, szName = "FORM_PRIMARY",
			siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9,
            siColIdxId = [1]},
	    ];
        public stHdrOO4Otbl FORM_tab { get; set; }

        // Access to the generated C code data structures
        public stHdrOO4Otbl GetTableDefn() { return FORM_tab;}
        // Need a constructor to allow a reference to this file's data
        // structures to be a member of the constructed 'per file' data.
        public FORM()
        {
            // lRecSize 4125 is the last lEndPos of 4123 plus 2. siPrimaryIdx = 1 is the zero-based
            // list position of FORM_PRIMARY.
            FORM_tab = new()
            { szTableName = "FORM", siNumCol = 11, lRecSize = 4125, lBufSize = 4170, pColumn = FORM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FORM_idx};
        }
    }
}
