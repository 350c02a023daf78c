/*
 * Holds the USERNOTIFYLOG layout: two text columns of precision 50 and a MessageId, keyed on the
 * two text columns. The constructor assembles the lists and the table record, and GetTableDefn
 * hands out the record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705
{
public class USERNOTIFYLOG
{
 public List<stHdrOO4Ocol> USERNOTIFYLOG_col { get; set; }
 public List<stHdrOO4Oindex> USERNOTIFYLOG_idx { get; set; }
 public stHdrOO4Otbl USERNOTIFYLOG_tab { get; set; }
 public stHdrOO4Otbl GetTableDefn()
 {
    return USERNOTIFYLOG_tab;
 }
public USERNOTIFYLOG()
{
// Here each text column's lMaxLen is lPrec plus one, so 51 for 50. ExternalId starts two past the
// first column's end: 51 + 2 = 53.
USERNOTIFYLOG_col = new List<stHdrOO4Ocol>{
 new stHdrOO4Ocol
 {
  siColId= 1
 ,szName= "ExternalApplication"
 ,siType= 1
 ,lPrec= 50
 ,lBegPos= 0
 ,lEndPos= 51
 ,lMaxLen= 51
 },
 new stHdrOO4Ocol
 {
  siColId= 2
 ,szName= "ExternalId"
 ,siType= 1
 ,lPrec= 50
 ,lBegPos= 53
 ,lEndPos= 104
 ,lMaxLen= 51
 },
 new stHdrOO4Ocol
 {
  siColId= 3
 ,szName= "MessageId"
 ,siType= 2
 ,lPrec= 10
 ,lBegPos= 106
 ,lEndPos= 114
 ,lMaxLen= 8
 }
};
// The key is wide: (51 + 2) + (51 + 2) = 106 bytes, most of the 116-byte record. MessageId is in
// no index.
USERNOTIFYLOG_idx = new List<stHdrOO4Oindex>{
 new stHdrOO4Oindex
 {
  szTableName = "USERNOTIFYLOG"
 ,siIdxId = 1
 ,szName = "USERNOTIFYLOG_PK"
 ,siPrimary = 1
 ,siUnique = 1
 ,siFldsInKey = 2
 ,lKeyLen = 106
 ,siColIdxId = new short[] { 1, 2 } 
 }
};
// lRecSize 116 is MessageId's end of 114 plus two.
USERNOTIFYLOG_tab = new stHdrOO4Otbl
            {
                szTableName = "USERNOTIFYLOG"
                ,siNumCol = 3
                ,lRecSize = 116
                ,lBufSize = 122
                ,pColumn = USERNOTIFYLOG_col
                ,siNumIdx = 1
                ,siPrimaryIdx = 0
                ,pIndex = USERNOTIFYLOG_idx
            };
}
}
}
