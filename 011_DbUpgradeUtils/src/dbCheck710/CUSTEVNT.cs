/*
 * Builds the CUSTEVNT table definition: seven columns and two indexes, a non-unique one over three
 * columns and a unique primary key on CustEvnt. The primary key is listed second, so siPrimaryIdx
 * is 1. GetTableDefn returns the table record holding both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CUSTEVNT
    {
        public List<stHdrOO4Ocol> CUSTEVNT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTEVNT_idx { get; set; }
        public stHdrOO4Otbl CUSTEVNT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){ return CUSTEVNT_tab;}
        public CUSTEVNT()
        {
// Description and PrimaryKey each take 51 bytes and PrimaryTable takes 21, so the three 8-byte
// keys start at 139, 149 and 159 and the record ends at 167 + 2 = 169.
CUSTEVNT_col = new List<stHdrOO4Ocol>() { 
 new(){ siColId = 1, szName = @"EventType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8} , 
 new(){ siColId = 2, szName = @"Description", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51} , 
 new(){ siColId = 3, szName = @"PrimaryTable", siType = 1, lPrec = 20, lBegPos = 63, lEndPos = 84, lMaxLen = 21} , 
 new(){ siColId = 4, szName = @"PrimaryKey", siType = 1, lPrec = 50, lBegPos = 86, lEndPos = 137, lMaxLen = 51} , 
 new(){ siColId = 5, szName = @"Key1", siType = 2, lPrec = 10, lBegPos = 139, lEndPos = 147, lMaxLen = 8} , 
 new(){ siColId = 6, szName = @"Key2", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8} , 
 new(){ siColId = 7, szName = @"CustEvnt", siType = 2, lPrec = 10, lBegPos = 159, lEndPos = 167, lMaxLen = 8} 
};

List<stHdrOO4Oindex> _CUSTEVNT_idx = new();
        // Key order is EventType, Key1, Key2 (siColId 1, 5, 6), skipping columns 2 to 4. Each key
        // column contributes 8 + 2 bytes, so lKeyLen is 30.
        _CUSTEVNT_idx.Add(new(){szTableName = @"CUSTEVNT", siIdxId = 1, szName = @"CUSTEVNT_EVENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[]{1, 5, 6}});
        // The primary key is the last column alone, CustEvnt (siColId 7), so lKeyLen is 10.
        _CUSTEVNT_idx.Add(new(){szTableName = @"CUSTEVNT", siIdxId = 2, szName = @"CUSTEVNT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{7}});
 CUSTEVNT_idx = _CUSTEVNT_idx;
CUSTEVNT_tab = new(){szTableName=@"CUSTEVNT", siNumCol = 7, lRecSize = 169, lBufSize = 194, pColumn = CUSTEVNT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CUSTEVNT_idx};

        }
 }
}
