/*
 * Builds the PROBLEM table definition with eleven columns and two indexes, a non-unique one on Id
 * and the primary one on Problem, and returns it from GetTableDefn. The column and index lists are
 * created first so that the table entry can reference them. Column offsets follow the same rule
 * throughout: each column starts two positions past the previous lEndPos, and lMaxLen is lEndPos
 * minus lBegPos.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 {
   public class PROBLEM {
      public List<dbCheckShared.stHdrOO4Ocol> PROBLEM_col { get; set; }
      public List<dbCheckShared.stHdrOO4Oindex> PROBLEM_idx { get; set; }
      public dbCheckShared.stHdrOO4Otbl PROBLEM_tab { get; set; }
      public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
         return PROBLEM_tab;
      }
      public PROBLEM() {
         // Worked check on the Description column: it runs from 10 to 61, giving lMaxLen 51.
         // LevelDesc then begins at 61+2, which is 63.
         this.PROBLEM_col = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol { siColId = 1,szName ="Problem",siType = 96,lPrec = 7,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol { siColId = 2,szName ="Description",siType = 96,lPrec = 50,lBegPos = 10,lEndPos = 61,lMaxLen = 51},
            new dbCheckShared.stHdrOO4Ocol { siColId = 3,szName ="LevelDesc",siType = 96,lPrec = 50,lBegPos = 63,lEndPos = 114,lMaxLen = 51},
            new dbCheckShared.stHdrOO4Ocol { siColId = 4,szName ="Level",siType = 2,lPrec = 5,lBegPos = 116,lEndPos = 124,lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol { siColId = 5,szName ="IsNode",siType = 2,lPrec = 5,lBegPos = 126,lEndPos = 134,lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol { siColId = 6,szName ="Deleted",siType = 2,lPrec = 5,lBegPos = 136,lEndPos = 144,lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol { siColId = 7,szName ="Id",siType = 2,lPrec = 10,lBegPos = 146,lEndPos = 154,lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol { siColId = 8,szName ="ShortDesc",siType = 1,lPrec = 20,lBegPos = 156,lEndPos = 177,lMaxLen = 21},
            new dbCheckShared.stHdrOO4Ocol { siColId = 9,szName ="Rank",siType = 2,lPrec = 5,lBegPos = 179,lEndPos = 187,lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol { siColId = 10,szName ="SiteBased",siType = 2,lPrec = 5,lBegPos = 189,lEndPos = 197,lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol { siColId = 11,szName ="SurfaceBased",siType = 2,lPrec = 5,lBegPos = 199,lEndPos = 207,lMaxLen = 8}
         };
         // The list order matters for siPrimaryIdx below: PROBLEM_ID comes first and
         // PROBLEM_PRIMARY second. Both have lKeyLen 10, which is the key column's lMaxLen of 8
         // plus 2 (Id for the first, Problem for the second).
         this.PROBLEM_idx = new List<dbCheckShared.stHdrOO4Oindex> {
            new dbCheckShared.stHdrOO4Oindex { szTableName ="PROBLEM",siIdxId = 1,szName ="PROBLEM_ID",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{7}},
            new dbCheckShared.stHdrOO4Oindex { szTableName ="PROBLEM",siIdxId = 2,szName ="PROBLEM_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{1}}
         };
         // siPrimaryIdx 1 matches the primary index's zero-based position in PROBLEM_idx, not its
         // siIdxId of 2. Reordering that list without updating this value would point at
         // PROBLEM_ID instead. lRecSize 209 is SurfaceBased's lEndPos of 207 plus 2.
         this.PROBLEM_tab = new dbCheckShared.stHdrOO4Otbl {
            szTableName ="PROBLEM",siNumCol = 11,lRecSize = 209,lBufSize = 258,pColumn = PROBLEM_col,siNumIdx = 2,siPrimaryIdx = 1,pIndex = PROBLEM_idx
         };
      }
   }
}
