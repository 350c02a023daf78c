/*
 * Describes the CUSTMSG table as five columns with byte offsets, a one-column unique primary
 * index, and a table record that refers to both lists. One 4000-precision column makes the record
 * about four kilobytes. The constructor builds the lists before the record, and GetTableDefn
 * returns it.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// This is a partial listing of the CUSTMSG Table and index from the
  /// 7.1.2 database 
  /// </summary>
  public class CUSTMSG
  {
      public CUSTMSG()
      {
          CUSTMSG_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() {
                 // Message has lPrec 4000 and lMaxLen 4001, so it spans 20 to 4021. That pushes
                 // LANGCD to start at 4023 and MessageType to 4032.
                 siColId = 1,
                 szName = "MessageId",
                 siType = 2,
                 lPrec = 10                  ,
                 lBegPos = 0                 ,
                 lEndPos = 8                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 2,
                 szName = "ProfileId",
                 siType = 2,
                 lPrec = 10                  ,
                 lBegPos = 10                 ,
                 lEndPos = 18                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 3,
                 szName = "Message",
                 siType = 1,
                 lPrec = 4000                  ,
                 lBegPos = 20                 ,
                 lEndPos = 4021                 ,
                 lMaxLen = 4001                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 4,
                 szName = "LANGCD",
                 siType = 96,
                 lPrec = 6                  ,
                 lBegPos = 4023                 ,
                 lEndPos = 4030                 ,
                 lMaxLen = 7                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 5,
                 szName = "MessageType",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 4032                 ,
                 lEndPos = 4040                 ,
                 lMaxLen = 8                 }
            };
          CUSTMSG_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                  new dbCheckShared.stHdrOO4Oindex() {
                    // The primary key is MessageId alone. lKeyLen 10 is its 8-byte span plus 2,
                    // and ProfileId is not part of any index listed here.
                    szTableName = "CUSTMSG",
                    siIdxId = 1,
                    szName = "CUSTMSG_PK",
                    siPrimary = 1,
                    siUnique = 1       ,  //TRUE
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                   }
            };
            // lRecSize 4042 is MessageType's lEndPos 4040 plus 2. lBufSize 4058 is a literal and
            // does not follow from the spans.
            CUSTMSG_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CUSTMSG",
                siNumCol = 5,
                lRecSize = 4042,
                lBufSize = 4058,
                pColumn = CUSTMSG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTMSG_idx,
            };

      }

      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
      {
        // Returns the current CUSTMSG_tab, so a record assigned through the setter replaces the
        // constructor's.
        return CUSTMSG_tab;
      }

      /// <summary>
      /// pColumn and pIndex took these lists during construction. Later reassignment of these
      /// properties does not reach the table record.
      /// </summary>
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CUSTMSG_col { get; set; }
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CUSTMSG_idx { get; set; }
      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CUSTMSG_tab { get; set; }

  }
}
