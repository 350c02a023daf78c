/*
 * Builds the PRLEVEL table definition with four columns and one two-column primary index, and
 * exposes it through GetTableDefn. The lists are created before the table entry, which holds
 * references to them rather than copies.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 {
   public class PRLEVEL {
      public List<dbCheckShared.stHdrOO4Ocol> PRLEVEL_col { get; set; }
      public List<dbCheckShared.stHdrOO4Oindex> PRLEVEL_idx { get; set; }
      public dbCheckShared.stHdrOO4Otbl PRLEVEL_tab { get; set; }
      public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
         return PRLEVEL_tab;
      }
      public PRLEVEL() {
         // Each column starts two positions past the previous lEndPos, and lMaxLen is lEndPos
         // minus lBegPos; for example, Date spans 22 to 30 with a length of 8.
         this.PRLEVEL_col = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol { siColId = 1,szName ="Provider",siType = 96,lPrec = 10,lBegPos = 0,lEndPos = 11,lMaxLen = 11},
            new dbCheckShared.stHdrOO4Ocol { siColId = 2,szName ="CompLevel",siType = 96,lPrec = 6,lBegPos = 13,lEndPos = 20,lMaxLen = 7},
            new dbCheckShared.stHdrOO4Ocol { siColId = 3,szName ="Date",siType = 12,lPrec = 1,lBegPos = 22,lEndPos = 30,lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol { siColId = 4,szName ="CreationUser",siType = 2,lPrec = 10,lBegPos = 32,lEndPos = 40,lMaxLen = 8}
         };
         // Key length is the sum of lMaxLen plus 2 over the key columns: Provider gives 11+2 and
         // CompLevel gives 7+2, so the total is 22.
         this.PRLEVEL_idx = new List<dbCheckShared.stHdrOO4Oindex> {
            new dbCheckShared.stHdrOO4Oindex { szTableName ="PRLEVEL",siIdxId = 1,szName ="PRLEVEL_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 22,siColIdxId = new short[]{1, 2}}
         };
         // lRecSize 42 is CreationUser's lEndPos of 40 plus 2.
         this.PRLEVEL_tab = new dbCheckShared.stHdrOO4Otbl {
            szTableName ="PRLEVEL",siNumCol = 4,lRecSize = 42,lBufSize = 58,pColumn = PRLEVEL_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = PRLEVEL_idx
         };
      }
   }
}
