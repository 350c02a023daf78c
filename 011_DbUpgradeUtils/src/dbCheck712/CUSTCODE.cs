/*
 * Describes the CUSTCODE table as five columns with byte offsets, a unique primary index over Type
 * and Code, and a table record that refers to both lists. The constructor must build the lists
 * before the record because the record reads the two properties when it is created. GetTableDefn
 * returns that record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// This is a partial listing of the CUSTCODE Table and index from the
  /// 7.1.2 database 
  /// </summary>
  public class CUSTCODE
  {
      public CUSTCODE()
      {
          CUSTCODE_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() {
                 // Type, Default and Inactive use siType 2 with lMaxLen 8. Code and Description
                 // use siType 96 with lMaxLen one above lPrec, so Code (lPrec 6) spans 10 to 17
                 // and Description starts at 19.
                 siColId = 1,
                 szName = "Type",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 0                 ,
                 lEndPos = 8                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 2,
                 szName = "Code",
                 siType = 96,
                 lPrec = 6                  ,
                 lBegPos = 10                 ,
                 lEndPos = 17                 ,
                 lMaxLen = 7                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 3,
                 szName = "Description",
                 siType = 96,
                 lPrec = 30                  ,
                 lBegPos = 19                 ,
                 lEndPos = 50                 ,
                 lMaxLen = 31                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 4,
                 szName = "Default",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 52                 ,
                 lEndPos = 60                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 5,
                 szName = "Inactive",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 62                 ,
                 lEndPos = 70                 ,
                 lMaxLen = 8                 }
            };
          CUSTCODE_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                  new dbCheckShared.stHdrOO4Oindex() {
                    // lKeyLen 19 is Type's span of 8 + 2 plus Code's span of 7 + 2. The total is
                    // odd because Code's lMaxLen is odd.
                    szTableName = "CUSTCODE",
                    siIdxId = 1,
                    szName = "CUSTCODE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1       ,  //TRUE
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 1, 2 }
                   }
            };
            // lRecSize 72 is Inactive's lEndPos 70 plus 2. siNumCol 5 and siNumIdx 1 match the two
            // list counts, and siPrimaryIdx 0 selects the single index.
            CUSTCODE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CUSTCODE",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = CUSTCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTCODE_idx,
            };

      }

      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
      {
        // Returns the current CUSTCODE_tab, so any change made through its setter shows up here.
        return CUSTCODE_tab;
      }

      /// <summary>
      /// The table record received this list during construction, so changing the property later
      /// does not update pColumn.
      /// </summary>
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CUSTCODE_col { get; set; }
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CUSTCODE_idx { get; set; }
      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CUSTCODE_tab { get; set; }

  }
}
