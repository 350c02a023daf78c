/*
 * Fills the CUSTCODE table definition: five columns, a two-column unique primary index on Type and
 * Code, and a table record for GetTableDefn that holds both lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CUSTCODE
    {
        public List<stHdrOO4Ocol> CUSTCODE_col { get; set; }
        public List<stHdrOO4Oindex> CUSTCODE_idx { get; set; }
        public stHdrOO4Otbl CUSTCODE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){ return CUSTCODE_tab;}
        public CUSTCODE()
        {
// siType 96 columns also get lMaxLen = lPrec + 1. Code 6 gives 7 and ends at 10 + 7 = 17, so
// Description starts at 19.
CUSTCODE_col = new List<stHdrOO4Ocol>() { 
 new(){ siColId = 1, szName = @"Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8} , 
 new(){ siColId = 2, szName = @"Code", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7} , 
 new(){ siColId = 3, szName = @"Description", siType = 96, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31} , 
 new(){ siColId = 4, szName = @"Default", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8} , 
 new(){ siColId = 5, szName = @"Inactive", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8} 
};

List<stHdrOO4Oindex> _CUSTCODE_idx = new();
        // lKeyLen 19 is Type (8+2) plus Code (7+2). The odd total comes from Code's 7-byte width.
        _CUSTCODE_idx.Add(new(){szTableName = @"CUSTCODE", siIdxId = 1, szName = @"CUSTCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{1, 2}});
 CUSTCODE_idx = _CUSTCODE_idx;
// lRecSize 72 is Inactive's lEndPos 70 plus 2.
CUSTCODE_tab = new(){szTableName=@"CUSTCODE", siNumCol = 5, lRecSize = 72, lBufSize = 90, pColumn = CUSTCODE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CUSTCODE_idx};

        }
 }
}
