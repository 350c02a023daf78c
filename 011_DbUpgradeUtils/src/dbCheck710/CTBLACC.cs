/*
 * Sets up the CTBLACC table definition: three columns, then a unique primary index on the first
 * two, then a table record pointing at both lists. GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CTBLACC
    {
        public List<stHdrOO4Ocol> CTBLACC_col { get; set; }
        public List<stHdrOO4Oindex> CTBLACC_idx { get; set; }
        public stHdrOO4Otbl CTBLACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){ return CTBLACC_tab;}
        public CTBLACC()
        {
// Each column starts two bytes after the previous one ends: CTblFile ends at 8, so SLevel starts
// at 10, and Access ends at 28, giving lRecSize 30.
CTBLACC_col = new List<stHdrOO4Ocol>() { 
 new(){ siColId = 1, szName = @"CTblFile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} , 
 new(){ siColId = 2, szName = @"SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8} , 
 new(){ siColId = 3, szName = @"Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8} 
};

List<stHdrOO4Oindex> _CTBLACC_idx = new();
        // Access is not in the key, so lKeyLen 20 is only CTblFile (8+2) plus SLevel (8+2).
        _CTBLACC_idx.Add(new(){szTableName = @"CTBLACC", siIdxId = 1, szName = @"CTBLACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2}});
 CTBLACC_idx = _CTBLACC_idx;
CTBLACC_tab = new(){szTableName=@"CTBLACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = CTBLACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CTBLACC_idx};

        }
 }
}
