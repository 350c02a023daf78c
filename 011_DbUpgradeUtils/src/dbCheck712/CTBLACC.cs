/*
 * Describes the CTBLACC table as three columns, one unique primary index over the first two, and a
 * table record that links them. The constructor creates the column and index lists before the
 * table record because the record reads both properties when it is built. GetTableDefn returns
 * that record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// This is a partial listing of the CTBLACC Table and index from the
  /// 7.1.2 database 
  /// </summary>
  public class CTBLACC
  {
      public CTBLACC()
      {
          CTBLACC_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() {
                 // All three columns share siType 2 and lMaxLen 8, while lPrec is 10 or 5. Spacing
                 // follows lMaxLen, not lPrec, so the columns start at 0, 10 and 20.
                 siColId = 1,
                 szName = "CTblFile",
                 siType = 2,
                 lPrec = 10                  ,
                 lBegPos = 0                 ,
                 lEndPos = 8                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 2,
                 szName = "SLevel",
                 siType = 2,
                 lPrec = 10                  ,
                 lBegPos = 10                 ,
                 lEndPos = 18                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 3,
                 szName = "Access",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 20                 ,
                 lEndPos = 28                 ,
                 lMaxLen = 8                 }
            };
          CTBLACC_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                  new dbCheckShared.stHdrOO4Oindex() {
                    // The primary key covers CTblFile and SLevel only. Access, column 3, is
                    // outside the key, and lKeyLen 20 counts two 10-byte spans.
                    szTableName = "CTBLACC",
                    siIdxId = 1,
                    szName = "CTBLACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1       ,  //TRUE
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                   }
            };
          // lRecSize 30 is Access's lEndPos 28 plus 2. siNumCol 3 and siNumIdx 1 match the list
          // counts, and siPrimaryIdx 0 is the zero-based position of the primary index in pIndex.
          CTBLACC_tab = new dbCheckShared.stHdrOO4Otbl()
          {
              szTableName = "CTBLACC",
              siNumCol = 3,
              lRecSize = 30,
              lBufSize = 42,
              pColumn = CTBLACC_col,
              siNumIdx = 1,
              siPrimaryIdx = 0,
              pIndex = CTBLACC_idx,
          };

      }

      /// <summary>
      /// Hands back the record built in the constructor unless CTBLACC_tab has been reassigned
      /// since.
      /// </summary>
      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
      {
        return CTBLACC_tab;
      }

      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CTBLACC_col { get; set; }
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CTBLACC_idx { get; set; }
      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CTBLACC_tab { get; set; }

  }

}
