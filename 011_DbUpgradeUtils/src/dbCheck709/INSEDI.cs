/*
 * Describes the INSEDI table's record layout in memory: four columns, one unique primary index,
 * and a table header that references both lists. They are built in that order, so GetTableDefn
 * returns a complete description once an instance exists.
 */
using System.Collections.Generic;


namespace DbUpgradeUtils.dbCheck709
{
   using DbUpgradeUtils.dbCheckShared;
   public class INSEDI
      {
      public List<stHdrOO4Ocol> INSEDI_col { get; set; }

      public List<stHdrOO4Oindex> INSEDI_idx { get; set; }

      public stHdrOO4Otbl INSEDI_tab { get; set; }

      public stHdrOO4Otbl GetTableDefn()
         {
         return INSEDI_tab;
         }
      public INSEDI()
         {
         // Each column begins two bytes after the previous lEndPos (7 to 9, 26 to 28), and lMaxLen
         // is lEndPos minus lBegPos. For types 96 and 1 that is lPrec plus one, and for type 2 it
         // is 8.
         INSEDI_col = new List<stHdrOO4Ocol>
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
               szName = "TxFlags",
               siType = 1,
               lPrec = 16,
               lBegPos = 9,
               lEndPos = 26,
               lMaxLen = 17,
               },                                      
            new stHdrOO4Ocol
               {
               siColId = 3,
               szName = "TxCounter",
               siType = 2,
               lPrec = 10,
               lBegPos = 28,
               lEndPos = 36,
               lMaxLen = 8,
               },                                      
            new stHdrOO4Ocol
               {
               siColId = 4,
               szName = "Encryption",
               siType = 2,
               lPrec = 5,
               lBegPos = 38,
               lEndPos = 46,
               lMaxLen = 8,
               },                                      
            };

         //
         // Create info for indexes.
         //
         List<stHdrOO4Oindex> stdIdxList = new List<stHdrOO4Oindex>();
         {
         // lKeyLen 9 is Company's lMaxLen 7 plus the same two-byte gap, and siColIdxId lists
         // siColId values.
         stHdrOO4Oindex stdIdx = new stHdrOO4Oindex
            {
            szTableName = "INSEDI",
            siIdxId = 1,
            szName = "INSEDI_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 9,
            siColIdxId = new short[]
               {
               1,
               },
            };
         stdIdxList.Add(stdIdx);
         }
         // This is set before the header is built because the header's pIndex reads this property.
         // In that header, lRecSize 48 is the last lEndPos 46 plus 2, and siNumCol and siNumIdx
         // are literals kept equal to the list sizes by hand.
         INSEDI_idx = stdIdxList;
         //
         // Create info for table.
         //
         INSEDI_tab = new stHdrOO4Otbl
            {
            szTableName = "INSEDI",
            siNumCol = 4,
            lRecSize = 48,
            lBufSize = 58,
            pColumn = INSEDI_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = INSEDI_idx,
            };
         }
      }
}
