/*
 * Describes EF_FORMCATEGORY_T as three columns keyed jointly on Id and LanguageCode, in the same
 * list-then-header form as the other table classes.
 */
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706 {
public class EF_FORMCATEGORY_T {

public List<dbCheckShared.stHdrOO4Ocol> EF_FORMCATEGORY_T_col { get; set; }
public List<dbCheckShared.stHdrOO4Oindex> EF_FORMCATEGORY_T_idx { get; set; }
public dbCheckShared.stHdrOO4Otbl EF_FORMCATEGORY_T_tab { get; set; }

public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
 return EF_FORMCATEGORY_T_tab;
}

public EF_FORMCATEGORY_T() {
 // LanguageCode is siType 1 yet sized like Id, with lPrec 32 and lMaxLen 33, so Text starts at 68
 // + 2 = 70.
 EF_FORMCATEGORY_T_col = new List<dbCheckShared.stHdrOO4Ocol> {
  new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "LanguageCode", siType = 1, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33}
  , new dbCheckShared.stHdrOO4Ocol{ siColId = 3, szName = "Text", siType = 1, lPrec = 1000, lBegPos = 70, lEndPos = 1071, lMaxLen = 1001}
 };
 // This is the only composite key among these tables: siFldsInKey 2 matches the two siColIdxId
 // entries, and lKeyLen 70 is (33 + 2) for Id plus (33 + 2) for LanguageCode.
 System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> EF_FORMCATEGORY_T_idxTmp = new List<dbCheckShared.stHdrOO4Oindex>() {
  new dbCheckShared.stHdrOO4Oindex{szTableName = "EF_FORMCATEGORY_T", siIdxId = 1, szName = "EF_FORMCATEGORY_T_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 70, siColIdxId = new short[] { 1, 2 }}
 };
 EF_FORMCATEGORY_T_idx = EF_FORMCATEGORY_T_idxTmp;
 // lRecSize is Text's end 1071 plus two, 1073, and siPrimaryIdx 0 points at the sole index.
 EF_FORMCATEGORY_T_tab = new dbCheckShared.stHdrOO4Otbl{
   szTableName = "EF_FORMCATEGORY_T"
   , siNumCol = 3
   , lRecSize = 1073
   , lBufSize = 1078
   , pColumn = EF_FORMCATEGORY_T_col
   , siNumIdx = 1
   , siPrimaryIdx = 0
   , pIndex = EF_FORMCATEGORY_T_idx
 };
}
}
}
