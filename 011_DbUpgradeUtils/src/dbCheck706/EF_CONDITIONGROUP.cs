/*
 * Describes the EF_CONDITIONGROUP table's six columns, two indexes and header in the same way,
 * with the header built last so it can point at the finished column and index lists.
 */
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706 {
public class EF_CONDITIONGROUP {

public List<dbCheckShared.stHdrOO4Ocol> EF_CONDITIONGROUP_col { get; set; }
public List<dbCheckShared.stHdrOO4Oindex> EF_CONDITIONGROUP_idx { get; set; }
public dbCheckShared.stHdrOO4Otbl EF_CONDITIONGROUP_tab { get; set; }

public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
 return EF_CONDITIONGROUP_tab;
}

public EF_CONDITIONGROUP() {
 // Offsets follow the two-byte gap rule: ConditionFormula starts at 2041, two after Description
 // ends at 2039, and both siType 2 columns take lMaxLen 8 whether lPrec is 5 or 10.
 EF_CONDITIONGROUP_col = new List<dbCheckShared.stHdrOO4Ocol> {
  new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 4, szName = "ConditionFormula", siType = 1, lPrec = 1000, lBegPos = 2041, lEndPos = 3042, lMaxLen = 1001}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 3044, lEndPos = 3052, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3054, lEndPos = 3062, lMaxLen = 8}
 };
 // The audit key lists siColId 6, which is Audit in this table rather than 10 as in EF_CONDITION,
 // so an index copied between tables needs its column number rechecked.
 System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> EF_CONDITIONGROUP_idxTmp = new List<dbCheckShared.stHdrOO4Oindex>() {
  new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_CONDITIONGROUP", siIdxId = 1, szName = "EF_CONDITIONGROUP_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6 }}
  , new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_CONDITIONGROUP", siIdxId = 2, szName = "EF_CONDITIONGROUP_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 }}
 };
 EF_CONDITIONGROUP_idx = EF_CONDITIONGROUP_idxTmp;
 // siNumCol 6 and siNumIdx 2 are literals that must be kept equal to the list counts by hand;
 // lRecSize is 3062 + 2 = 3064.
 EF_CONDITIONGROUP_tab = new dbCheckShared.stHdrOO4Otbl{
   szTableName = "EF_CONDITIONGROUP"
   , siNumCol = 6
   , lRecSize = 3064
   , lBufSize = 3082
   , pColumn = EF_CONDITIONGROUP_col
   , siNumIdx = 2
   , siPrimaryIdx = 1
   , pIndex = EF_CONDITIONGROUP_idx
 };
}
}
}
