/*
 * Builds the CUSTRCAT table definition: four columns, a unique primary index on CustRCat, and a
 * table record for GetTableDefn that refers to both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CUSTRCAT
    {
        public List<stHdrOO4Ocol> CUSTRCAT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTRCAT_idx { get; set; }
        public stHdrOO4Otbl CUSTRCAT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){ return CUSTRCAT_tab;}
        public CUSTRCAT()
        {
// CustRCat runs 0 to 8. Description (lPrec 30, 31 bytes) runs 10 to 41, Order 43 to 51, and
// Inactive 53 to 61.
CUSTRCAT_col = new List<stHdrOO4Ocol>() { 
 new(){ siColId = 1, szName = @"CustRCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} , 
 new(){ siColId = 2, szName = @"Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31} , 
 new(){ siColId = 3, szName = @"Order", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8} , 
 new(){ siColId = 4, szName = @"Inactive", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8} 
};

List<stHdrOO4Oindex> _CUSTRCAT_idx = new();
        // lKeyLen 10 is CustRCat's 8 bytes plus 2.
        _CUSTRCAT_idx.Add(new(){szTableName = @"CUSTRCAT", siIdxId = 1, szName = @"CUSTRCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}});
 CUSTRCAT_idx = _CUSTRCAT_idx;
// lRecSize 63 is Inactive's end at 61 plus 2. siPrimaryIdx 0 is the only entry in pIndex.
CUSTRCAT_tab = new(){szTableName=@"CUSTRCAT", siNumCol = 4, lRecSize = 63, lBufSize = 74, pColumn = CUSTRCAT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CUSTRCAT_idx};

        }
 }
}
