/*
 * Describes the CTBLFLD table as eight columns with byte offsets, two indexes and a table record
 * that links them. The index list puts a non-unique two-column index first and the primary index
 * second, so the table record's siPrimaryIdx has to point at position 1. The constructor builds
 * the column and index lists before the record that captures them, and GetTableDefn returns the
 * record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// This is a partial listing of the CTBLFLD Table and index from the
  /// 7.1.2 database 
  /// </summary>
  public class CTBLFLD
  {
      public CTBLFLD()
      {
           CTBLFLD_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() {
                 // Columns are packed in siColId order, each starting two bytes after the previous
                 // lEndPos. For example, FieldName (siType 1, lPrec 30, lMaxLen 31) spans 30 to
                 // 61, so FieldType starts at 63.
                 siColId = 1,
                 szName = "CTblFld",
                 siType = 2,
                 lPrec = 10                  ,
                 lBegPos = 0                 ,
                 lEndPos = 8                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 2,
                 szName = "CTblFile",
                 siType = 2,
                 lPrec = 10                  ,
                 lBegPos = 10                 ,
                 lEndPos = 18                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 3,
                 szName = "FieldId",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 20                 ,
                 lEndPos = 28                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 4,
                 szName = "FieldName",
                 siType = 1,
                 lPrec = 30                  ,
                 lBegPos = 30                 ,
                 lEndPos = 61                 ,
                 lMaxLen = 31                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 5,
                 szName = "FieldType",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 63                 ,
                 lEndPos = 71                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 6,
                 szName = "DisplayName",
                 siType = 1,
                 lPrec = 50                  ,
                 lBegPos = 73                 ,
                 lEndPos = 124                 ,
                 lMaxLen = 51                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 7,
                 szName = "Inactive",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 126                 ,
                 lEndPos = 134                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 8,
                 szName = "MapToField",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 136                 ,
                 lEndPos = 144                 ,
                 lMaxLen = 8                 }
            };
          CTBLFLD_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                  new dbCheckShared.stHdrOO4Oindex() {
                    // The first index is neither primary nor unique and covers CTblFile and
                    // FieldId (siColId 2 then 3). Its lKeyLen 20 is their two 10-byte spans. The
                    // second index, the primary key, covers CTblFld alone with lKeyLen 10.
                    szTableName = "CTBLFLD",
                    siIdxId = 1,
                    szName = "CTBLFLD_CTBLFILEKEY",
                    siPrimary = 0,
                    siUnique = 0       ,  //FALSE
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 2, 3 }
                   }     ,
                  new dbCheckShared.stHdrOO4Oindex() {
                    szTableName = "CTBLFLD",
                    siIdxId = 2,
                    szName = "CTBLFLD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1       ,  //TRUE
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                   }
            };
          // siPrimaryIdx 1 is zero-based and points at CTBLFLD_PRIMARY, the second entry in
          // CTBLFLD_idx, whose siIdxId is 2. Reordering the index list means changing this value
          // to match. lRecSize 146 is MapToField's lEndPos 144 plus 2.
          CTBLFLD_tab = new dbCheckShared.stHdrOO4Otbl()
          {
              szTableName = "CTBLFLD",
              siNumCol = 8,
              lRecSize = 146,
              lBufSize = 178,
              pColumn = CTBLFLD_col,
              siNumIdx = 2,
              siPrimaryIdx = 1,
              pIndex = CTBLFLD_idx,
          };

      }

      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
      {
        // Returns the record held in CTBLFLD_tab, with the two indexes in the order listed above.
        return CTBLFLD_tab;
      }

      /// <summary>
      /// pColumn received the list held here during construction. Reassigning this property
      /// afterwards leaves the record's pColumn unchanged.
      /// </summary>
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CTBLFLD_col{ get; set; }
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CTBLFLD_idx{ get; set; }
      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CTBLFLD_tab{ get; set; }
  }
}
