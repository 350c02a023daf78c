/*
 * Describes the INSSITE table's record layout in memory: four columns, the first three of which
 * form the unique primary key. A header references the column and index lists and is returned by
 * GetTableDefn.
 */
using System;
using System.Collections.Generic;


namespace DbUpgradeUtils.dbCheck709
{
   using DbUpgradeUtils.dbCheckShared;
   public class INSSITE
      {
      public List<stHdrOO4Ocol> INSSITE_col { get; set; }

      public List<stHdrOO4Oindex> INSSITE_idx { get; set; }

      public stHdrOO4Otbl INSSITE_tab { get; set; }

      public stHdrOO4Otbl GetTableDefn()
         {
         return INSSITE_tab;
         }
      public INSSITE()
         {
         // Offsets step two bytes past each lEndPos (7 to 9, 17 to 19, 23 to 25). Type 96 columns
         // take lPrec plus one bytes, so MapFrom and MapTo, with lPrec 3, take 4, while Type, a
         // type 2 column, takes 8.
         INSSITE_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
               {
               siColId = 1,
               szName = "Company",
               siType = 96,
               lPrec = 6,
               lBegPos = 0,
               lEndPos = 7,
               lMaxLen = 7,
               },                                      
            new stHdrOO4Ocol
               {
               siColId = 2,
               szName = "Type",
               siType = 2,
               lPrec = 5,
               lBegPos = 9,
               lEndPos = 17,
               lMaxLen = 8,
               },                                      
            new stHdrOO4Ocol
               {
               siColId = 3,
               szName = "MapFrom",
               siType = 96,
               lPrec = 3,
               lBegPos = 19,
               lEndPos = 23,
               lMaxLen = 4,
               },                                      
            new stHdrOO4Ocol
               {
               siColId = 4,
               szName = "MapTo",
               siType = 96,
               lPrec = 3,
               lBegPos = 25,
               lEndPos = 29,
               lMaxLen = 4,
               },                                      
            };

         //
         // Create info for indexes.
         //
         List<stHdrOO4Oindex> stdIdxList = new List<stHdrOO4Oindex>();
         {
         // lKeyLen 25 adds lMaxLen plus 2 for each key column: (7 + 2) + (8 + 2) + (4 + 2). MapTo
         // is not part of the key.
         stHdrOO4Oindex stdIdx = new stHdrOO4Oindex
            {
            szTableName = "INSSITE",
            siIdxId = 1,
            szName = "INSSITE_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 3,
            lKeyLen = 25,
            siColIdxId = new short[]
               {
               1,
               2,
               3,
               },
            };
         stdIdxList.Add(stdIdx);
         }
         // This must precede the header's creation, which reads it into pIndex. That header's
         // lRecSize 31 is MapTo's lEndPos 29 plus 2, and its column and index counts are literals
         // that must track these lists.
         INSSITE_idx = stdIdxList;
         //
         // Create info for table.
         //
         INSSITE_tab = new stHdrOO4Otbl
            {
            szTableName = "INSSITE",
            siNumCol = 4,
            lRecSize = 31,
            lBufSize = 42,
            pColumn = INSSITE_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = INSSITE_idx,
            };
         }
      }
}
