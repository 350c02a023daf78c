/*
 * Builds a fixed description of the EF_ANSWERBINARY table in three steps: a column list, an index
 * list, then a table record that points at both and is returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704 {
public class EF_ANSWERBINARY{
public List<stHdrOO4Ocol> EF_ANSWERBINARY_col {get;set;}
public List<stHdrOO4Oindex> EF_ANSWERBINARY_idx {get;set;}
public stHdrOO4Otbl EF_ANSWERBINARY_tab {get;set;}
public stHdrOO4Otbl GetTableDefn(){
return EF_ANSWERBINARY_tab;
}
public EF_ANSWERBINARY(){
// CONTENT uses type code 113 with a 484-byte slot. FileName and ContentType each take 1001 bytes,
// which is lPrec plus 1.
EF_ANSWERBINARY_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 2, szName = "AnswerId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 3, szName = "FileName", siType = 1, lPrec = 1000, lBegPos = 20, lEndPos = 1021, lMaxLen = 1001},
new stHdrOO4Ocol{siColId = 4, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 1023, lEndPos = 1507, lMaxLen = 484},
new stHdrOO4Ocol{siColId = 5, szName = "ContentType", siType = 1, lPrec = 1000, lBegPos = 1509, lEndPos = 2510, lMaxLen = 1001},
new stHdrOO4Ocol{siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 2512, lEndPos = 2520, lMaxLen = 8},

};
// Only EF_ANSWERBINARY_PK is marked primary, and sorting by name places it second.
EF_ANSWERBINARY_idx = new List<stHdrOO4Oindex>{
new stHdrOO4Oindex{szTableName = "EF_ANSWERBINARY", siIdxId = 1, szName = "EF_ANSWERBINARY_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2}},
new stHdrOO4Oindex{szTableName = "EF_ANSWERBINARY", siIdxId = 2, szName = "EF_ANSWERBINARY_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}},
new stHdrOO4Oindex{szTableName = "EF_ANSWERBINARY", siIdxId = 3, szName = "SYS_IL0000035164C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[0]},

};
// lRecSize 2522 is Type's lEndPos (2520) plus 2. siPrimaryIdx 1 is the zero-based list position of
// EF_ANSWERBINARY_PK, whose siIdxId is 2.
EF_ANSWERBINARY_tab = new stHdrOO4Otbl{szTableName = "EF_ANSWERBINARY", siNumCol = 6, lRecSize = 2522, lBufSize = 2538, pColumn = EF_ANSWERBINARY_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = EF_ANSWERBINARY_idx};
}
}
}
