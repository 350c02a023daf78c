/*
 * Defines the CTBLFLD table: eight columns, a non-unique lookup index and a unique primary index,
 * gathered into a table record for GetTableDefn. The primary index is the second list entry, and
 * siPrimaryIdx points at it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CTBLFLD
    {
        public List<stHdrOO4Ocol> CTBLFLD_col { get; set; }
        public List<stHdrOO4Oindex> CTBLFLD_idx { get; set; }
        public stHdrOO4Otbl CTBLFLD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){ return CTBLFLD_tab;}
        public CTBLFLD()
        {
// DisplayName, with lPrec 50, spans 73 to 124 (lMaxLen 51), so Inactive starts at 126 and
// MapToField ends at 144, giving lRecSize 146.
CTBLFLD_col = new List<stHdrOO4Ocol>() { 
 new(){ siColId = 1, szName = @"CTblFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} , 
 new(){ siColId = 2, szName = @"CTblFile", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8} , 
 new(){ siColId = 3, szName = @"FieldId", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8} , 
 new(){ siColId = 4, szName = @"FieldName", siType = 1, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31} , 
 new(){ siColId = 5, szName = @"FieldType", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8} , 
 new(){ siColId = 6, szName = @"DisplayName", siType = 1, lPrec = 50, lBegPos = 73, lEndPos = 124, lMaxLen = 51} , 
 new(){ siColId = 7, szName = @"Inactive", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8} , 
 new(){ siColId = 8, szName = @"MapToField", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8} 
};

List<stHdrOO4Oindex> _CTBLFLD_idx = new();
        // siColIdxId lists siColId values, not list positions: {2, 3} is CTblFile then FieldId, 10
        // key bytes each, so lKeyLen is 20.
        _CTBLFLD_idx.Add(new(){szTableName = @"CTBLFLD", siIdxId = 1, szName = @"CTBLFLD_CTBLFILEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{2, 3}});
        // CTBLFLD_PRIMARY is added second, so its siIdxId is 2.
        _CTBLFLD_idx.Add(new(){szTableName = @"CTBLFLD", siIdxId = 2, szName = @"CTBLFLD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}});
 CTBLFLD_idx = _CTBLFLD_idx;
// siPrimaryIdx 1 is the zero-based place of CTBLFLD_PRIMARY in pIndex. Swapping the two Add calls
// needs this changed to 0.
CTBLFLD_tab = new(){szTableName=@"CTBLFLD", siNumCol = 8, lRecSize = 146, lBufSize = 178, pColumn = CTBLFLD_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CTBLFLD_idx};

        }
 }
}
