/*
 * Describes the 13-column FITEMADD table as plain data. Property initializers build a column list
 * and an index list, and the constructor wraps both in one table header, which GetTableDefn
 * returns. The numbers give each field's byte span inside a fixed-length record and the columns
 * each index keys on.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    //  Table: FITEMADD  Number of columns: 13
    //  Record length: 172    Buffer length: 226
    public class FITEMADD
    {
        /// <summary>
        /// Each column starts at the previous lEndPos + 2, and lEndPos - lBegPos equals lMaxLen.
        /// For example, Answer starts at 18 + 2 = 20 and ends at 20 + 51 = 71. Resizing one column
        /// shifts every later lBegPos and the record length.
        /// </summary>
        public List<stHdrOO4Ocol> FITEMADD_col { get; set; } = [
            new() { siColId = 1, szName = "FItemAdd", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new() { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new() { siColId = 3, szName = "Answer", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51},
            new() { siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
            new() { siColId = 5, szName = "AddAlert", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8},
            new() { siColId = 6, szName = "Alert", siType = 96, lPrec = 7, lBegPos = 93, lEndPos = 101, lMaxLen = 8},
            new() { siColId = 7, szName = "AddPtNeed", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8},
            new() { siColId = 8, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 113, lEndPos = 120, lMaxLen = 7},
            new() { siColId = 9, szName = "NumFlag", siType = 2, lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8},
            new() { siColId = 10, szName = "NumValue1", siType = 2, lPrec = 0, lBegPos = 132, lEndPos = 140, lMaxLen = 8},
            new() { siColId = 11, szName = "NumValue2", siType = 2, lPrec = 0, lBegPos = 142, lEndPos = 150, lMaxLen = 8},
            new() { siColId = 12, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 152, lEndPos = 160, lMaxLen = 8},
            new() { siColId = 13, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 162, lEndPos = 170, lMaxLen = 8},
	    ];
        /// <summary>
        /// siColIdxId holds 1-based siColId values, so [2] keys FItem and [1] keys FItemAdd. Each
        /// lKeyLen is the key column's lMaxLen of 8 plus 2, giving 10.
        /// </summary>
        public List<stHdrOO4Oindex> FITEMADD_idx { get; set; } = [
            new(){ szTableName = "FITEMADD", siIdxId = 1, szName = "FITEMADD_FITEM",
			siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
            siColIdxId = [2]},
            new(){ szTableName = "FITEMADD", siIdxId = 2, szName = "FITEMADD_PRIMARY",
			siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
            siColIdxId = [1]},
	    ];
        public stHdrOO4Otbl FITEMADD_tab { get; set; }

        // Access to the generated C code data structures
        public stHdrOO4Otbl GetTableDefn() { return FITEMADD_tab;}
        // Need a constructor to allow a reference to this file's data
        // structures to be a member of the constructed 'per file' data.
        public FITEMADD()
        {
            // Property initializers run before this body, so both lists already exist here.
            // siNumCol and siNumIdx match the list counts, and lRecSize is the last lEndPos of 170
            // plus 2. siPrimaryIdx = 1 is the zero-based position of FITEMADD_PRIMARY in
            // FITEMADD_idx, not its siIdxId of 2.
            FITEMADD_tab = new()
            { szTableName = "FITEMADD", siNumCol = 13, lRecSize = 172, lBufSize = 226, pColumn = FITEMADD_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FITEMADD_idx};
        }
    }
}
