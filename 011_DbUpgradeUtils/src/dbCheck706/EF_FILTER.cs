/*
 * Defines the EF_FILTER layout of six columns and three indexes, built into a header whose pColumn
 * and pIndex are the lists exposed by the two list properties, so changes made to those lists show
 * through GetTableDefn.
 */
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706 {
public class EF_FILTER {

public List<dbCheckShared.stHdrOO4Ocol> EF_FILTER_col { get; set; }
public List<dbCheckShared.stHdrOO4Oindex> EF_FILTER_idx { get; set; }
/// <summary>
/// Assigning a new list to EF_FILTER_col or EF_FILTER_idx after construction does not update this
/// header, which keeps the lists it was built with.
/// </summary>
public dbCheckShared.stHdrOO4Otbl EF_FILTER_tab { get; set; }

public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
 return EF_FILTER_tab;
}

public EF_FILTER() {
 // FilterValue1 starts at 80, two past FilterType's end of 78, and ends at 80 + 1001 = 1081.
 EF_FILTER_col = new List<dbCheckShared.stHdrOO4Ocol> {
  new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 3, szName = "FilterType", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 4, szName = "FilterValue1", siType = 1, lPrec = 1000, lBegPos = 80, lEndPos = 1081, lMaxLen = 1001}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 5, szName = "FilterValue2", siType = 1, lPrec = 1000, lBegPos = 1083, lEndPos = 2084, lMaxLen = 1001}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 2086, lEndPos = 2094, lMaxLen = 8}
 };
 // EF_FILTER_FORMKEY indexes FormId (siColId 2), whose lMaxLen 33 plus two gives its lKeyLen of
 // 35.
 System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> EF_FILTER_idxTmp = new List<dbCheckShared.stHdrOO4Oindex>() {
  new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_FILTER", siIdxId = 1, szName = "EF_FILTER_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6 }}
  , new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_FILTER", siIdxId = 2, szName = "EF_FILTER_FORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 2 }}
  , new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_FILTER", siIdxId = 3, szName = "EF_FILTER_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 }}
 };
 EF_FILTER_idx = EF_FILTER_idxTmp;
 // The PK is third in the index list, so siPrimaryIdx is 2; lRecSize is Audit's end 2094 plus two,
 // 2096.
 EF_FILTER_tab = new dbCheckShared.stHdrOO4Otbl{
   szTableName = "EF_FILTER"
   , siNumCol = 6
   , lRecSize = 2096
   , lBufSize = 2114
   , pColumn = EF_FILTER_col
   , siNumIdx = 3
   , siPrimaryIdx = 2
   , pIndex = EF_FILTER_idx
 };
}
}
}
