/*
 * Records the EF_FORM layout of fifteen columns, four indexes and the table header, built in that
 * order by the constructor so the header can reference the two finished lists. Id, OrigFormId and
 * Category use the siType 96 shape with lMaxLen 33, RefCode is the only siType 1 column, and the
 * rest are siType 2 with lMaxLen 8.
 */
using System;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706 {
public class EF_FORM {

public List<dbCheckShared.stHdrOO4Ocol> EF_FORM_col { get; set; }
public List<dbCheckShared.stHdrOO4Oindex> EF_FORM_idx { get; set; }
public dbCheckShared.stHdrOO4Otbl EF_FORM_tab { get; set; }

public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
 return EF_FORM_tab;
}

public EF_FORM() {
 // The two-byte gap between columns holds throughout: RefCode ends at 1036 so InstanceScheme
 // starts at 1038, each siType 2 column moves the next start on by 8 + 2 = 10, and each siType 96
 // column by 33 + 2 = 35.
 EF_FORM_col = new List<dbCheckShared.stHdrOO4Ocol> {
  new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "RefCode", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 3, szName = "InstanceScheme", siType = 2, lPrec = 5, lBegPos = 1038, lEndPos = 1046, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 4, szName = "SubjectType", siType = 2, lPrec = 5, lBegPos = 1048, lEndPos = 1056, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 5, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 1058, lEndPos = 1066, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 6, szName = "OrigFormId", siType = 96, lPrec = 32, lBegPos = 1068, lEndPos = 1101, lMaxLen = 33}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 1103, lEndPos = 1111, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 1113, lEndPos = 1121, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1123, lEndPos = 1131, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 10, szName = "AvailableForPatients", siType = 2, lPrec = 5, lBegPos = 1133, lEndPos = 1141, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 11, szName = "Version", siType = 2, lPrec = 5, lBegPos = 1143, lEndPos = 1151, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 12, szName = "PublishAudit", siType = 2, lPrec = 10, lBegPos = 1153, lEndPos = 1161, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 13, szName = "Type", siType = 2, lPrec = 5, lBegPos = 1163, lEndPos = 1171, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 14, szName = "Category", siType = 96, lPrec = 32, lBegPos = 1173, lEndPos = 1206, lMaxLen = 33}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 15, szName = "Retired", siType = 2, lPrec = 5, lBegPos = 1208, lEndPos = 1216, lMaxLen = 8}
 };
 // EF_FORM_FCKEY indexes Category (siColId 14, key length 33 + 2 = 35) and EF_FORM_PUBKEY indexes
 // PublishAudit (siColId 12, 8 + 2 = 10); name order places the PK third, ahead of PUBKEY.
 System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> EF_FORM_idxTmp = new List<dbCheckShared.stHdrOO4Oindex>() {
  new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_FORM", siIdxId = 1, szName = "EF_FORM_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 9 }}
  , new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_FORM", siIdxId = 2, szName = "EF_FORM_FCKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 14 }}
  , new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_FORM", siIdxId = 3, szName = "EF_FORM_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 }}
  , new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_FORM", siIdxId = 4, szName = "EF_FORM_PUBKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 12 }}
 };
 EF_FORM_idx = EF_FORM_idxTmp;
 // siPrimaryIdx 2 follows from the PK's third position, lRecSize is Retired's end 1216 plus two,
 // 1218, and siNumCol 15 has to change with the column list if a column is added.
 EF_FORM_tab = new dbCheckShared.stHdrOO4Otbl{
   szTableName = "EF_FORM"
   , siNumCol = 15
   , lRecSize = 1218
   , lBufSize = 1282
   , pColumn = EF_FORM_col
   , siNumIdx = 4
   , siPrimaryIdx = 2
   , pIndex = EF_FORM_idx
 };
}
}
}
