/*
 * Lays out EF_CONDITIONGROUPITEM as five columns and four indexes, where ConditionGroupId and
 * ConditionId each get their own index, and ties both lists into the header that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706 {
public class EF_CONDITIONGROUPITEM {

public List<dbCheckShared.stHdrOO4Ocol> EF_CONDITIONGROUPITEM_col { get; set; }
public List<dbCheckShared.stHdrOO4Oindex> EF_CONDITIONGROUPITEM_idx { get; set; }
public dbCheckShared.stHdrOO4Otbl EF_CONDITIONGROUPITEM_tab { get; set; }

public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
 return EF_CONDITIONGROUPITEM_tab;
}

public EF_CONDITIONGROUPITEM() {
 // ConditionGroupId and ConditionId share Id's shape, siType 96 with lMaxLen 33, so their index
 // keys get the same lKeyLen of 35 as the primary key.
 EF_CONDITIONGROUPITEM_col = new List<dbCheckShared.stHdrOO4Ocol> {
  new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "ConditionGroupId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 3, szName = "ConditionId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 4, szName = "ItemNumber", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 115, lEndPos = 123, lMaxLen = 8}
 };
 // Indexes appear in name order, which puts EF_CONDITIONGROUPITEM_PK fourth; CGKEY points at
 // siColId 2 and CKEY at siColId 3.
 System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> EF_CONDITIONGROUPITEM_idxTmp = new List<dbCheckShared.stHdrOO4Oindex>() {
  new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_CONDITIONGROUPITEM", siIdxId = 1, szName = "EF_CONDITIONGROUPITEM_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 }}
  , new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_CONDITIONGROUPITEM", siIdxId = 2, szName = "EF_CONDITIONGROUPITEM_CGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 2 }}
  , new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_CONDITIONGROUPITEM", siIdxId = 3, szName = "EF_CONDITIONGROUPITEM_CKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 3 }}
  , new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_CONDITIONGROUPITEM", siIdxId = 4, szName = "EF_CONDITIONGROUPITEM_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 }}
 };
 EF_CONDITIONGROUPITEM_idx = EF_CONDITIONGROUPITEM_idxTmp;
 // siPrimaryIdx 3 is the PK's zero-based list position, so reordering or inserting index entries
 // means updating it along with siNumIdx; lRecSize is 123 + 2 = 125.
 EF_CONDITIONGROUPITEM_tab = new dbCheckShared.stHdrOO4Otbl{
   szTableName = "EF_CONDITIONGROUPITEM"
   , siNumCol = 5
   , lRecSize = 125
   , lBufSize = 138
   , pColumn = EF_CONDITIONGROUPITEM_col
   , siNumIdx = 4
   , siPrimaryIdx = 3
   , pIndex = EF_CONDITIONGROUPITEM_idx
 };
}
}
}
