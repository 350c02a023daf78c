/*
 * Describes the CRPTYPE table in memory: two columns with byte offsets, a unique primary index
 * over both of them, and a table record that links the two lists. The constructor builds the lists
 * before the record that points at them, and GetTableDefn returns that record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// This is a partial listing of the CRPTYPE Table and index from the
  /// 7.1.2 database 
  /// </summary>
  public class CRPTYPE
  {
      public CRPTYPE()
      {
          CRPTYPE_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() {
                 // ProvType has lMaxLen 2, one more than its lPrec 1, so it spans 10 to 12. The
                 // record therefore ends at 12 + 2 = 14, which is lRecSize.
                 siColId = 1,
                 szName = "ConsReq",
                 siType = 2,
                 lPrec = 10                  ,
                 lBegPos = 0                 ,
                 lEndPos = 8                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 2,
                 szName = "ProvType",
                 siType = 96,
                 lPrec = 1                  ,
                 lBegPos = 10                 ,
                 lEndPos = 12                 ,
                 lMaxLen = 2                 }
            };
          CRPTYPE_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                  new dbCheckShared.stHdrOO4Oindex() {
                    // siColIdxId holds siColId values, not list positions. lKeyLen 14 is ConsReq's
                    // 10-byte span plus ProvType's 4-byte span.
                    szTableName = "CRPTYPE",
                    siIdxId = 1,
                    szName = "CRPTYPE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1       ,  //TRUE
                    siFldsInKey = 2,
                    lKeyLen = 14,
                    siColIdxId = new short[] { 1, 2 }
                   }
            };
          // lBufSize equals lRecSize here at 14, while the other tables give a larger value.
          // lBufSize is a literal and does not follow from the column offsets.
          CRPTYPE_tab = new dbCheckShared.stHdrOO4Otbl()
          {
              szTableName = "CRPTYPE",
              siNumCol = 2,
              lRecSize = 14,
              lBufSize = 14,
              pColumn = CRPTYPE_col,
              siNumIdx = 1,
              siPrimaryIdx = 0,
              pIndex = CRPTYPE_idx,
          };

      }

      /// <summary>
      /// Returns whatever CRPTYPE_tab holds now, so assigning that property after construction
      /// changes what callers get here.
      /// </summary>
      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
      {
        return CRPTYPE_tab;
      }

      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CRPTYPE_col { get; set; }
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CRPTYPE_idx { get; set; }
      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CRPTYPE_tab { get; set; }
  }

}
