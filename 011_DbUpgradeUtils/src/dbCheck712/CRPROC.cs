/*
 * Builds an in-memory description of the CRPROC table: two columns with their byte offsets, one
 * unique primary index, and a table record that points at both lists. The constructor fills the
 * column list, then the index list, and then the table record that refers to them. GetTableDefn
 * hands that record to the caller.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// This is a partial listing of the CRPROC table and index from the
  /// 7.1.2 database 
  /// </summary>
  public class CRPROC
    {
        public CRPROC()
        {
            CRPROC_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() {
                 // For each column, lEndPos minus lBegPos equals lMaxLen, and the next column
                 // starts two bytes after lEndPos. ConsReq ends at 8, so Procedure starts at 10.
                 siColId = 1,
                 szName = "ConsReq",
                 siType = 2,
                 lPrec = 10                  ,
                 lBegPos = 0                 ,
                 lEndPos = 8                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 2,
                 szName = "Procedure",
                 siType = 96,
                 lPrec = 7                  ,
                 lBegPos = 10                 ,
                 lEndPos = 18                 ,
                 lMaxLen = 8                 }
            };
            CRPROC_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                  new dbCheckShared.stHdrOO4Oindex() {
                    // lKeyLen 20 is the two key columns' spans measured up to the next column
                    // start: (8 + 2) + (8 + 2).
                    szTableName = "CRPROC",
                    siIdxId = 1,
                    szName = "CRPROC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1       ,  //TRUE
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                   }
            };
            // This must come after both lists are built, because pColumn and pIndex take whatever
            // CRPROC_col and CRPROC_idx hold at this moment. lRecSize 20 is Procedure's lEndPos 18
            // plus 2.
            CRPROC_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CRPROC",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = CRPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRPROC_idx,
            };
        }

      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
      {
        // Returns the current value of CRPROC_tab, so a record assigned through the setter
        // replaces the one built in the constructor.
        return CRPROC_tab;
      }

      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CRPROC_col { get; set; }
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CRPROC_idx { get; set; }
      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CRPROC_tab { get; set; }

  }
}
