/*
 * Holds the EF_CONDITION table layout as fixed data: ten column descriptors, two index descriptors
 * and a table header built from them. The constructor fills the column and index lists before it
 * builds the header, because the header stores those same list objects in pColumn and pIndex.
 * GetTableDefn then hands back that header.
 */
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706 {
public class EF_CONDITION {

public List<dbCheckShared.stHdrOO4Ocol> EF_CONDITION_col { get; set; }
public List<dbCheckShared.stHdrOO4Oindex> EF_CONDITION_idx { get; set; }
public dbCheckShared.stHdrOO4Otbl EF_CONDITION_tab { get; set; }

public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
 return EF_CONDITION_tab;
}

public EF_CONDITION() {
 // Each column starts two bytes after the previous one ends, and lEndPos equals lBegPos plus
 // lMaxLen: Id runs 0 to 33, so Name starts at 35 and ends at 35 + 1001 = 1036.
 EF_CONDITION_col = new List<dbCheckShared.stHdrOO4Ocol> {
  new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 4, szName = "RefCode", siType = 1, lPrec = 1000, lBegPos = 2041, lEndPos = 3042, lMaxLen = 1001}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 5, szName = "Operator", siType = 2, lPrec = 5, lBegPos = 3044, lEndPos = 3052, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 6, szName = "Value1", siType = 1, lPrec = 1000, lBegPos = 3054, lEndPos = 4055, lMaxLen = 1001}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 7, szName = "Value2", siType = 1, lPrec = 1000, lBegPos = 4057, lEndPos = 5058, lMaxLen = 1001}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 8, szName = "SubString", siType = 1, lPrec = 1000, lBegPos = 5060, lEndPos = 6061, lMaxLen = 1001}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 6063, lEndPos = 6071, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 6073, lEndPos = 6081, lMaxLen = 8}
 };
 // lKeyLen is the key column's lMaxLen plus two (Audit 8 + 2 = 10, Id 33 + 2 = 35), and siColIdxId
 // holds siColId values, so 10 means Audit.
 System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> EF_CONDITION_idxTmp = new List<dbCheckShared.stHdrOO4Oindex>() {
  new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_CONDITION", siIdxId = 1, szName = "EF_CONDITION_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 10 }}
  , new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_CONDITION", siIdxId = 2, szName = "EF_CONDITION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 }}
 };
 EF_CONDITION_idx = EF_CONDITION_idxTmp;
 // lRecSize is the last lEndPos plus two (6081 + 2 = 6083), and siPrimaryIdx 1 is the zero-based
 // position of EF_CONDITION_PK in the index list, not its siIdxId of 2.
 EF_CONDITION_tab = new dbCheckShared.stHdrOO4Otbl{
   szTableName = "EF_CONDITION"
   , siNumCol = 10
   , lRecSize = 6083
   , lBufSize = 6106
   , pColumn = EF_CONDITION_col
   , siNumIdx = 2
   , siPrimaryIdx = 1
   , pIndex = EF_CONDITION_idx
 };
}
}
}
