/*
 * Describes the EF_ANSWERBINARYHIS table with literal values. It has the same columns as
 * EF_ANSWERBINARY, plus AnswerHisId and HistoryTimeStamp inserted right after Id. The constructor
 * builds the column list, then the index list, then the table record that GetTableDefn returns;
 * the lists must exist before that record reads them.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704 {
public class EF_ANSWERBINARYHIS{
public List<stHdrOO4Ocol> EF_ANSWERBINARYHIS_col {get;set;}
public List<stHdrOO4Oindex> EF_ANSWERBINARYHIS_idx {get;set;}
public stHdrOO4Otbl EF_ANSWERBINARYHIS_tab {get;set;}
public stHdrOO4Otbl GetTableDefn(){
return EF_ANSWERBINARYHIS_tab;
}
public EF_ANSWERBINARYHIS(){
// The two inserted columns shift every later position: AnswerId starts at 34 here instead of 10.
// HistoryTimeStamp, with type code 0 and lPrec 11, takes 12 bytes, from 20 to 32.
EF_ANSWERBINARYHIS_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 2, szName = "AnswerHisId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 3, szName = "HistoryTimeStamp", siType = 0, lPrec = 11, lBegPos = 20, lEndPos = 32, lMaxLen = 12},
new stHdrOO4Ocol{siColId = 4, szName = "AnswerId", siType = 2, lPrec = 10, lBegPos = 34, lEndPos = 42, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 5, szName = "FileName", siType = 1, lPrec = 1000, lBegPos = 44, lEndPos = 1045, lMaxLen = 1001},
new stHdrOO4Ocol{siColId = 6, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 1047, lEndPos = 1531, lMaxLen = 484},
new stHdrOO4Ocol{siColId = 7, szName = "ContentType", siType = 1, lPrec = 1000, lBegPos = 1533, lEndPos = 2534, lMaxLen = 1001},
new stHdrOO4Ocol{siColId = 8, szName = "Type", siType = 2, lPrec = 5, lBegPos = 2536, lEndPos = 2544, lMaxLen = 8},

};
// Two non-unique indexes cover AnswerId (column 4) and AnswerHisId (column 2), and sorting by name
// puts the primary key third.
EF_ANSWERBINARYHIS_idx = new List<stHdrOO4Oindex>{
new stHdrOO4Oindex{szTableName = "EF_ANSWERBINARYHIS", siIdxId = 1, szName = "EF_ANSWERBINARYHIS_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{4}},
new stHdrOO4Oindex{szTableName = "EF_ANSWERBINARYHIS", siIdxId = 2, szName = "EF_ANSWERBINARYHIS_ANIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2}},
new stHdrOO4Oindex{szTableName = "EF_ANSWERBINARYHIS", siIdxId = 3, szName = "EF_ANSWERBINARYHIS_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}},
new stHdrOO4Oindex{szTableName = "EF_ANSWERBINARYHIS", siIdxId = 4, szName = "SYS_IL0000035135C00006$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[0]},

};
// siPrimaryIdx 2 is the zero-based position of EF_ANSWERBINARYHIS_PK, whose siIdxId is 3. lRecSize
// 2546 is Type's lEndPos (2544) plus 2, while lBufSize 2570 is set separately rather than computed
// from it.
EF_ANSWERBINARYHIS_tab = new stHdrOO4Otbl{szTableName = "EF_ANSWERBINARYHIS", siNumCol = 8, lRecSize = 2546, lBufSize = 2570, pColumn = EF_ANSWERBINARYHIS_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = EF_ANSWERBINARYHIS_idx};
}
}
}
