/*
 * Describes the CTBLFILE table as six columns with byte offsets, a one-column unique primary
 * index, and a table record that refers to both lists. Columns are placed back to back, each
 * starting two bytes after the previous lEndPos, and the record size follows from the last one.
 * The constructor builds the lists first so the record can capture them, and GetTableDefn returns
 * the record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// This is a partial listing of the CTBLFILE Table and index from the
  /// 7.1.2 database 
  /// </summary>
  public class CTBLFILE
  {
      public CTBLFILE()
      {
          CTBLFILE_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() {
                 // Columns with siType 1 have lMaxLen one more than lPrec. For example, SchemaName
                 // has lPrec 30 and lMaxLen 31, spans 10 to 41, and pushes FileType to start at
                 // 43.
                 siColId = 1,
                 szName = "CTblFile",
                 siType = 2,
                 lPrec = 10                  ,
                 lBegPos = 0                 ,
                 lEndPos = 8                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 2,
                 szName = "SchemaName",
                 siType = 1,
                 lPrec = 30                  ,
                 lBegPos = 10                 ,
                 lEndPos = 41                 ,
                 lMaxLen = 31                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 3,
                 szName = "FileType",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 43                 ,
                 lEndPos = 51                 ,
                 lMaxLen = 8                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 4,
                 szName = "DisplayName",
                 siType = 1,
                 lPrec = 30                  ,
                 lBegPos = 53                 ,
                 lEndPos = 84                 ,
                 lMaxLen = 31                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 5,
                 szName = "DisplayPrefix",
                 siType = 1,
                 lPrec = 10                  ,
                 lBegPos = 86                 ,
                 lEndPos = 97                 ,
                 lMaxLen = 11                 },
               new dbCheckShared.stHdrOO4Ocol() {
                 siColId = 6,
                 szName = "Inactive",
                 siType = 2,
                 lPrec = 5                  ,
                 lBegPos = 99                 ,
                 lEndPos = 107                 ,
                 lMaxLen = 8                 }
            };
          CTBLFILE_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                  new dbCheckShared.stHdrOO4Oindex() {
                    // The key is the single column CTblFile. siFldsInKey 1 matches the one-element
                    // siColIdxId, and lKeyLen 10 is that column's 8-byte span plus 2.
                    szTableName = "CTBLFILE",
                    siIdxId = 1,
                    szName = "CTBLFILE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1       ,  //TRUE
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                   }
            };
            // lRecSize 109 follows from Inactive ending at 107. lBufSize 122 is a literal that
            // does not follow from these spans. siPrimaryIdx 0 picks the only entry in pIndex.
            CTBLFILE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CTBLFILE",
                siNumCol = 6,
                lRecSize = 109,
                lBufSize = 122,
                pColumn = CTBLFILE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CTBLFILE_idx,
            };
      }

      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
      {
        // Returns the current CTBLFILE_tab rather than rebuilding anything, so repeated calls
        // return the same record.
        return CTBLFILE_tab;
      }
      /// <summary>
      /// These properties have public setters. Assigning a new list to CTBLFILE_col after
      /// construction changes only this property, not the pColumn value already stored in the table
      /// record.
      /// </summary>
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CTBLFILE_col { get; set; }
      public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CTBLFILE_idx { get; set; }
      public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CTBLFILE_tab { get; set; }
  }
}
