/*
 * Gives the small EF_FORMCATEGORY layout of an Id column, two siType 2 columns and a single
 * primary-key index, gathered into the header that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706 {
public class EF_FORMCATEGORY {

public List<dbCheckShared.stHdrOO4Ocol> EF_FORMCATEGORY_col { get; set; }
public List<dbCheckShared.stHdrOO4Oindex> EF_FORMCATEGORY_idx { get; set; }
public dbCheckShared.stHdrOO4Otbl EF_FORMCATEGORY_tab { get; set; }

public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
 return EF_FORMCATEGORY_tab;
}

public EF_FORMCATEGORY() {
 // Type starts at 35 and Index at 45, each taking lMaxLen 8 plus the two-byte gap, which leaves
 // Index ending at 53.
 EF_FORMCATEGORY_col = new List<dbCheckShared.stHdrOO4Ocol> {
  new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 35, lEndPos = 43, lMaxLen = 8}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 3, szName = "Index", siType = 2, lPrec = 5, lBegPos = 45, lEndPos = 53, lMaxLen = 8}
 };
 System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> EF_FORMCATEGORY_idxTmp = new List<dbCheckShared.stHdrOO4Oindex>() {
  new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_FORMCATEGORY", siIdxId = 1, szName = "EF_FORMCATEGORY_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 }}
 };
 EF_FORMCATEGORY_idx = EF_FORMCATEGORY_idxTmp;
 // With the PK as the only index, siPrimaryIdx is 0 and siNumIdx is 1; lRecSize is 53 + 2 = 55.
 EF_FORMCATEGORY_tab = new dbCheckShared.stHdrOO4Otbl{
   szTableName = "EF_FORMCATEGORY"
   , siNumCol = 3
   , lRecSize = 55
   , lBufSize = 66
   , pColumn = EF_FORMCATEGORY_col
   , siNumIdx = 1
   , siPrimaryIdx = 0
   , pIndex = EF_FORMCATEGORY_idx
 };
}
}
}
