/*
 * Builds a fixed definition of the CRPROC table in the constructor: a column list and an index
 * list, both referenced by one stHdrOO4Otbl that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CRPROC
    {
        public List<stHdrOO4Ocol> CRPROC_col { get; set; }
        public List<stHdrOO4Oindex> CRPROC_idx { get; set; }
        public stHdrOO4Otbl CRPROC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){ return CRPROC_tab;}
        public CRPROC()
        {
CRPROC_col = new List<stHdrOO4Ocol>() { 
 new(){ siColId = 1, szName = @"ConsReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} , 
 new(){ siColId = 2, szName = @"Procedure", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8} 
};

List<stHdrOO4Oindex> _CRPROC_idx = new();
        // lKeyLen 20 sums each key column's lMaxLen plus 2: ConsReq (8+2) and Procedure (8+2).
        _CRPROC_idx.Add(new(){szTableName = @"CRPROC", siIdxId = 1, szName = @"CRPROC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2}});
 CRPROC_idx = _CRPROC_idx;
// Built last, so pColumn and pIndex get the filled lists and not null.
CRPROC_tab = new(){szTableName=@"CRPROC", siNumCol = 2, lRecSize = 20, lBufSize = 22, pColumn = CRPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CRPROC_idx};

        }
 }
}
