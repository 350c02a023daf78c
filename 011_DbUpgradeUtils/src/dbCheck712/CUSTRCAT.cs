/*
 * Describes the CUSTRCAT table as four columns with byte offsets, a unique primary index on the
 * first column, and a table record that links both lists. Columns are laid out back to back, each
 * starting two bytes after the previous lEndPos. The constructor builds the lists before the
 * record that captures them, and GetTableDefn returns that record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// This is a partial listing of the CUSTRCAT Table and index from the
  /// 7.1.2 database 
  /// </summary>
  public class CUSTRCAT
  {
      public CUSTRCAT()
      {
          CUSTRCAT_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() {
                 // Description (siType 1, lPrec 30) has lMaxLen 31 and spans 10 to 41. Order and
                 // Inactive follow at 43 and 53, each with lMaxLen 8.
                 siColId = 1,
                 szName = "CustRCat",
                 siType = 2,
                 lPrec = 10                  ,
                 lBegPos = 0                 ,
                 lEndPos = 8                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 2,
                 szName = "Description",
                 siType = 1,
                 lPrec = 30                  ,
                 lBegPos = 10                 ,
                 lEndPos = 41                 ,
                 lMaxLen = 31                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 3,
                 szName = "Order",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 43                 ,
                 lEndPos = 51                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 4,
                 szName = "Inactive",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 53                 ,
                 lEndPos = 61                 ,
                 lMaxLen = 8                 }
            };
          CUSTRCAT_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                  new dbCheckShared.stHdrOO4Oindex() {
                    // The key is CustRCat alone. siFldsInKey 1 matches the one-element siColIdxId,
                    // and lKeyLen 10 is that column's 8-byte span plus 2.
                    szTableName = "CUSTRCAT",
                    siIdxId = 1,
                    szName = "CUSTRCAT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1       ,  //TRUE
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                   }
            };
            // lRecSize 63 is Inactive's lEndPos 61 plus 2. siNumCol 4 matches the column list, and
            // siPrimaryIdx 0 selects the only index.
            CUSTRCAT_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CUSTRCAT",
                siNumCol = 4,
                lRecSize = 63,
                lBufSize = 74,
                pColumn = CUSTRCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTRCAT_idx,
            };

      }

      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
      {
        // Returns whatever CUSTRCAT_tab holds now, with no rebuilding on each call.
        return CUSTRCAT_tab;
      }

      /// <summary>
      /// These public setters can replace the lists, but the table record keeps the pColumn and
      /// pIndex values it took during construction.
      /// </summary>
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CUSTRCAT_col { get; set; }
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CUSTRCAT_idx { get; set; }
      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CUSTRCAT_tab { get; set; }

  }
}
