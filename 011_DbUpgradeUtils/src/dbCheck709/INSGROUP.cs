/*
 * Describes the INSGROUP table's record layout in memory: two type 96 columns that together make
 * up its single unique primary key. A header references the column and index lists, and
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;


namespace DbUpgradeUtils.dbCheck709
{
   using DbUpgradeUtils.dbCheckShared;
   public class INSGROUP
      {
      public List<stHdrOO4Ocol> INSGROUP_col { get; set; }

      public List<stHdrOO4Oindex> INSGROUP_idx { get; set; }

      public stHdrOO4Otbl INSGROUP_tab { get; set; }

      public stHdrOO4Otbl GetTableDefn()
         {
         return INSGROUP_tab;
         }
      public INSGROUP()
         {
         // Company starts at 9, two bytes past ParentCompany's lEndPos 7. Both columns have
         // lMaxLen 7, which is lPrec 6 plus one.
         INSGROUP_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
               {
               siColId = 1,
               szName = "ParentCompany",
               siType = 96,
               lPrec = 6,
               lBegPos = 0,
               lEndPos = 7,
               lMaxLen = 7,
               },                                      
            new stHdrOO4Ocol
               {
               siColId = 2,
               szName = "Company",
               siType = 96,
               lPrec = 6,
               lBegPos = 9,
               lEndPos = 16,
               lMaxLen = 7,
               },                                      
            };

         //
         // Create info for indexes.
         //
         List<stHdrOO4Oindex> stdIdxList = new List<stHdrOO4Oindex>();
         {
         // lKeyLen 18 adds each key column's lMaxLen plus 2: (7 + 2) + (7 + 2).
         stHdrOO4Oindex stdIdx = new stHdrOO4Oindex
            {
            szTableName = "INSGROUP",
            siIdxId = 1,
            szName = "INSGROUP_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 18,
            siColIdxId = new short[]
               {
               1,
               2,
               },
            };
         stdIdxList.Add(stdIdx);
         }
         // The header's pColumn and pIndex hold these same list objects, so assigning a new list
         // to either property afterwards leaves the header on the old one. The header's lRecSize
         // 18 is the last lEndPos 16 plus 2.
         INSGROUP_idx = stdIdxList;
         //
         // Create info for table.
         //
         INSGROUP_tab = new stHdrOO4Otbl
            {
            szTableName = "INSGROUP",
            siNumCol = 2,
            lRecSize = 18,
            lBufSize = 22,
            pColumn = INSGROUP_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = INSGROUP_idx,
            };
         }
      }
}
