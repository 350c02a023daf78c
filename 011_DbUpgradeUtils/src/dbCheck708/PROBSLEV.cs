/*
 * Builds the PROBSLEV table definition with two columns, SLevel and Problem, plus a primary index
 * that spans both. GetTableDefn returns the table entry, which references the column and index
 * lists built before it.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 {
   public class PROBSLEV {
      public List<dbCheckShared.stHdrOO4Ocol> PROBSLEV_col { get; set; }
      public List<dbCheckShared.stHdrOO4Oindex> PROBSLEV_idx { get; set; }
      public dbCheckShared.stHdrOO4Otbl PROBSLEV_tab { get; set; }
      public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
         return PROBSLEV_tab;
      }
      public PROBSLEV() {
         this.PROBSLEV_col = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol { siColId = 1,szName ="SLevel",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol { siColId = 2,szName ="Problem",siType = 96,lPrec = 7,lBegPos = 10,lEndPos = 18,lMaxLen = 8}
         };
         // The key takes SLevel and then Problem, in siColId order. lKeyLen is 20 because each
         // column contributes lMaxLen 8 plus 2.
         this.PROBSLEV_idx = new List<dbCheckShared.stHdrOO4Oindex> {
            new dbCheckShared.stHdrOO4Oindex { szTableName ="PROBSLEV",siIdxId = 1,szName ="PROBSLEV_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 20,siColIdxId = new short[]{1, 2}}
         };
         // lRecSize 20 is Problem's lEndPos of 18 plus 2, and siPrimaryIdx 0 points at the only
         // index in the list.
         this.PROBSLEV_tab = new dbCheckShared.stHdrOO4Otbl {
            szTableName ="PROBSLEV",siNumCol = 2,lRecSize = 20,lBufSize = 22,pColumn = PROBSLEV_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = PROBSLEV_idx
         };
      }
   }
}
