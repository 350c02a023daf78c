/*
 * Lays out the SITEM table as data: three text-style columns, three numeric flag or order columns,
 * and a two-column primary key on Scheme and Grade. The header built at the end of the constructor
 * is what GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck710 {
  using System.Collections.Generic;

  public class SITEM {

    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SITEM_col { get; set; }

    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SITEM_idx { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SITEM_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return SITEM_tab; }

    public SITEM() {
      // Grade has lPrec 5, so its lMaxLen is 6 and it spans 9 to 15. Description then starts at
      // 17, two past that end. The three siType 2 columns each take 8 bytes, from 50 up to 78.
      SITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Scheme", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Grade", siType = 96, lPrec = 5, lBegPos = 9, lEndPos = 15, lMaxLen = 6 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 17, lEndPos = 48, lMaxLen = 31 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "RequireComment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "OrderIdx", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "RequiredLineComment", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }
      };

      // These are the key indexes on SITEM
      SITEM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
      // The key joins Scheme and Grade with different lengths, 7 and 6. That gives lKeyLen (7 + 2)
      // + (6 + 2) = 17.
      SITEM_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "SITEM", siIdxId = 1, szName = "SITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 17, siColIdxId = new short[] { 1, 2 } });

      // lRecSize 80 is RequiredLineComment's lEndPos of 78 plus 2. lBufSize 98 is 18 more.
      // siNumCol 6 must track the six column entries.
      SITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "SITEM", siNumCol = 6, lRecSize = 80, lBufSize = 98, pColumn = SITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SITEM_idx };
    }
  }
}
