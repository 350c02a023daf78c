/*
 * Describes the CUSTEVNT table as seven columns with byte offsets, two indexes and a table record
 * that links them. The primary index comes second in the index list and covers only the last
 * column, CustEvnt. A non-unique index before it combines three non-adjacent columns. The
 * constructor builds both lists before the table record, and GetTableDefn returns that record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// This is a partial listing of the CUSTEVNT Table and index from the
  /// 7.1.2 database 
  /// </summary>
  public class CUSTEVNT
  {
      public CUSTEVNT()
      {
            CUSTEVNT_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() {
                 // Each column starts two bytes after the previous lEndPos. Key1 has lPrec 10 and
                 // Key2 has lPrec 5, but both keep lMaxLen 8 and so occupy 139 to 147 and 149 to
                 // 157.
                 siColId = 1,
                 szName = "EventType",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 0                 ,
                 lEndPos = 8                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 2,
                 szName = "Description",
                 siType = 1,
                 lPrec = 50                  ,
                 lBegPos = 10                 ,
                 lEndPos = 61                 ,
                 lMaxLen = 51                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 3,
                 szName = "PrimaryTable",
                 siType = 1,
                 lPrec = 20                  ,
                 lBegPos = 63                 ,
                 lEndPos = 84                 ,
                 lMaxLen = 21                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 4,
                 szName = "PrimaryKey",
                 siType = 1,
                 lPrec = 50                  ,
                 lBegPos = 86                 ,
                 lEndPos = 137                 ,
                 lMaxLen = 51                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 5,
                 szName = "Key1",
                 siType = 2,
                 lPrec = 10                  ,
                 lBegPos = 139                 ,
                 lEndPos = 147                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 6,
                 szName = "Key2",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 149                 ,
                 lEndPos = 157                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 7,
                 szName = "CustEvnt",
                 siType = 2,
                 lPrec = 10                  ,
                 lBegPos = 159                 ,
                 lEndPos = 167                 ,
                 lMaxLen = 8                 }
            };
            CUSTEVNT_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                  new dbCheckShared.stHdrOO4Oindex() {
                    // The non-unique EVENTKEY index lists siColId 1, 5 and 6, which are not
                    // adjacent in the record. lKeyLen 30 is three 10-byte spans, and siFldsInKey 3
                    // matches the array length.
                    szTableName = "CUSTEVNT",
                    siIdxId = 1,
                    szName = "CUSTEVNT_EVENTKEY",
                    siPrimary = 0,
                    siUnique = 0       ,  //FALSE
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 1, 5, 6 }
                   }     ,
                  new dbCheckShared.stHdrOO4Oindex() {
                    szTableName = "CUSTEVNT",
                    siIdxId = 2,
                    szName = "CUSTEVNT_PK",
                    siPrimary = 1,
                    siUnique = 1       ,  //TRUE
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 7 }
                   }
            };
            // siPrimaryIdx 1 is zero-based and points at CUSTEVNT_PK, the second list entry, whose
            // only key column is CustEvnt (siColId 7). lRecSize 169 is CustEvnt's lEndPos 167 plus
            // 2. Reordering CUSTEVNT_idx means changing siPrimaryIdx to match.
            CUSTEVNT_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CUSTEVNT",
                siNumCol = 7,
                lRecSize = 169,
                lBufSize = 194,
                pColumn = CUSTEVNT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CUSTEVNT_idx,
            };

      }

      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
      {
        // Returns the record that links the seven columns and both indexes, unless CUSTEVNT_tab
        // has been reassigned.
        return CUSTEVNT_tab;
      }
      /// <summary>
      /// This list and CUSTEVNT_idx were captured by the table record during construction.
      /// Reassigning these properties afterwards does not change pColumn or pIndex.
      /// </summary>
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CUSTEVNT_col { get; set; }
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CUSTEVNT_idx { get; set; }
      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CUSTEVNT_tab { get; set; }

  }
}
