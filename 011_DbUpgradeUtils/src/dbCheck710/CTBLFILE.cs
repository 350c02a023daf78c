/*
 * Builds the CTBLFILE table definition: six columns with fixed byte offsets and a single-column
 * unique primary index, joined in a table record that GetTableDefn returns. The record's pColumn
 * and pIndex hold the same list objects as the properties, so later edits to those lists show
 * through it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CTBLFILE
    {
        public List<stHdrOO4Ocol> CTBLFILE_col { get; set; }
        public List<stHdrOO4Oindex> CTBLFILE_idx { get; set; }
        public stHdrOO4Otbl CTBLFILE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){ return CTBLFILE_tab;}
        public CTBLFILE()
        {
// siType 1 columns take lMaxLen = lPrec + 1 (SchemaName: 30 gives 31, ending at 10 + 31 = 41).
// siType 2 columns take 8 bytes whether lPrec is 10 or 5.
CTBLFILE_col = new List<stHdrOO4Ocol>() { 
 new(){ siColId = 1, szName = @"CTblFile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} , 
 new(){ siColId = 2, szName = @"SchemaName", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31} , 
 new(){ siColId = 3, szName = @"FileType", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8} , 
 new(){ siColId = 4, szName = @"DisplayName", siType = 1, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31} , 
 new(){ siColId = 5, szName = @"DisplayPrefix", siType = 1, lPrec = 10, lBegPos = 86, lEndPos = 97, lMaxLen = 11} , 
 new(){ siColId = 6, szName = @"Inactive", siType = 2, lPrec = 5, lBegPos = 99, lEndPos = 107, lMaxLen = 8} 
};

List<stHdrOO4Oindex> _CTBLFILE_idx = new();
        // lKeyLen 10 is CTblFile's lMaxLen 8 plus 2.
        _CTBLFILE_idx.Add(new(){szTableName = @"CTBLFILE", siIdxId = 1, szName = @"CTBLFILE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}});
 CTBLFILE_idx = _CTBLFILE_idx;
// siNumCol 6 and siNumIdx 1 match the list counts. lRecSize 109 is FileType's successor Inactive
// ending at 107, plus 2.
CTBLFILE_tab = new(){szTableName=@"CTBLFILE", siNumCol = 6, lRecSize = 109, lBufSize = 122, pColumn = CTBLFILE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CTBLFILE_idx};

        }
 }
}
