/*
 * Builds an in-memory definition of the PREVCARE table: six column entries, one index entry, and a
 * table entry that points at both lists. GetTableDefn returns that table entry. Each column
 * occupies lBegPos to lEndPos in the record, with lMaxLen equal to their difference, and the next
 * column starts two positions after the previous one ends; for example, PrevCare spans 0 to 7 and
 * Type starts at 9.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 {
   public class PREVCARE {
      public List<dbCheckShared.stHdrOO4Ocol> PREVCARE_col { get; set; }
      public List<dbCheckShared.stHdrOO4Oindex> PREVCARE_idx { get; set; }
      public dbCheckShared.stHdrOO4Otbl PREVCARE_tab { get; set; }
      public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
         return PREVCARE_tab;
      }
      /// <summary>
      /// The column and index lists are built before the table entry because pColumn and pIndex
      /// take references to them. If the table were built first, both would be null, and later
      /// edits to either list show through the table.
      /// </summary>
      public PREVCARE() {
         this.PREVCARE_col = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol { siColId = 1,szName ="PrevCare",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},
            new dbCheckShared.stHdrOO4Ocol { siColId = 2,szName ="Type",siType = 2,lPrec = 5,lBegPos = 9,lEndPos = 17,lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol { siColId = 3,szName ="Description",siType = 1,lPrec = 30,lBegPos = 19,lEndPos = 50,lMaxLen = 31},
            new dbCheckShared.stHdrOO4Ocol { siColId = 4,szName ="CycleMonths",siType = 2,lPrec = 5,lBegPos = 52,lEndPos = 60,lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol { siColId = 5,szName ="WithinDays",siType = 2,lPrec = 5,lBegPos = 62,lEndPos = 70,lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol { siColId = 6,szName ="Inactive",siType = 2,lPrec = 5,lBegPos = 72,lEndPos = 80,lMaxLen = 8}
         };
         // The key covers column 1 (siColIdxId refers to siColId). lKeyLen is 9, which is
         // PrevCare's lMaxLen of 7 plus 2.
         this.PREVCARE_idx = new List<dbCheckShared.stHdrOO4Oindex> {
            new dbCheckShared.stHdrOO4Oindex { szTableName ="PREVCARE",siIdxId = 1,szName ="PREVCARE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 9,siColIdxId = new short[]{1}}
         };
         // lRecSize 82 is the last column's lEndPos of 80 plus 2, and siNumCol matches the six
         // list entries.
         this.PREVCARE_tab = new dbCheckShared.stHdrOO4Otbl {
            szTableName ="PREVCARE",siNumCol = 6,lRecSize = 82,lBufSize = 106,pColumn = PREVCARE_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = PREVCARE_idx
         };
      }
   }
}
