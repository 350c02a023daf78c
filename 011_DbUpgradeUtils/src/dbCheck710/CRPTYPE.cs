/*
 * Fills the CRPTYPE table definition in the constructor: two columns and one unique primary index
 * over both, held by a table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CRPTYPE
    {
        public List<stHdrOO4Ocol> CRPTYPE_col { get; set; }
        public List<stHdrOO4Oindex> CRPTYPE_idx { get; set; }
        public stHdrOO4Otbl CRPTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){ return CRPTYPE_tab;}
        public CRPTYPE()
        {
// ProvType's lMaxLen 2 is its lPrec 1 plus 1, and it ends at 12, two bytes short of lRecSize 14.
CRPTYPE_col = new List<stHdrOO4Ocol>() { 
 new(){ siColId = 1, szName = @"ConsReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} , 
 new(){ siColId = 2, szName = @"ProvType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2} 
};

List<stHdrOO4Oindex> _CRPTYPE_idx = new();
        // lKeyLen 14 is ConsReq (8+2) plus ProvType (2+2).
        _CRPTYPE_idx.Add(new(){szTableName = @"CRPTYPE", siIdxId = 1, szName = @"CRPTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[]{1, 2}});
 CRPTYPE_idx = _CRPTYPE_idx;
CRPTYPE_tab = new(){szTableName=@"CRPTYPE", siNumCol = 2, lRecSize = 14, lBufSize = 14, pColumn = CRPTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CRPTYPE_idx};

        }
 }
}
