/*
 * Builds a fixed description of the COVERHIS table in the constructor: seven column entries, two
 * index entries, and a table entry that refers to both lists. GetTableDefn returns that table
 * entry. No value is read from a database, so every number below has to be kept consistent with
 * the others by hand.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  public class COVERHIS
  {
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> COVERHIS_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> COVERHIS_idx { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl COVERHIS_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return COVERHIS_tab;
    }
    public COVERHIS()
    {
      this.COVERHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
        {
          // Columns are packed with a two-byte gap. Each lEndPos is lBegPos plus lMaxLen, and the
          // next column starts at that end plus 2. For example, Description starts at 20, takes 31
          // bytes and ends at 51, so Audit starts at 53. Resizing one column shifts every later
          // column and lRecSize.
          siColId = 1,
          szName = "CoverHis",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
        {
          siColId = 2,
          szName = "Coverage",
          siType = 2,
          lPrec = 10,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8
        },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
        {
          siColId = 3,
          szName = "Description",
          siType = 96,
          lPrec = 30,
          lBegPos = 20,
          lEndPos = 51,
          lMaxLen = 31
        },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
        {
          siColId = 4,
          szName = "Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 53,
          lEndPos = 61,
          lMaxLen = 8
        },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
        {
          siColId = 5,
          szName = "Order",
          siType = 2,
          lPrec = 10,
          lBegPos = 63,
          lEndPos = 71,
          lMaxLen = 8
        },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
        {
          siColId = 6,
          szName = "Inactive",
          siType = 2,
          lPrec = 5,
          lBegPos = 73,
          lEndPos = 81,
          lMaxLen = 8
        },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
        {
          siColId = 7,
          szName = "IsRider",
          siType = 2,
          lPrec = 5,
          lBegPos = 83,
          lEndPos = 91,
          lMaxLen = 8
        },
      };
      this.COVERHIS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
      // The siColIdxId numbers match siColId values, so this index keys on Coverage (column 2).
      // siFldsInKey equals the array length, and lKeyLen 10 matches that column's lPrec.
      this.COVERHIS_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
      { 
        szTableName = "COVERHIS",
        siIdxId = 1,
        szName = "COVERHIS_COVERAGE",
        siPrimary = 0,
        siUnique = 0,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 2 },
      });
      this.COVERHIS_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
      {
        szTableName = "COVERHIS",
        siIdxId = 2,
        szName = "COVERHIS_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 1 },
      });
      // This is built last because pColumn and pIndex take the lists created above, which are null
      // before those assignments. lRecSize is the last lEndPos (91) plus 2. siPrimaryIdx 1 is the
      // zero-based position of COVERHIS_PRIMARY in COVERHIS_idx.
      this.COVERHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
      {
        szTableName = "COVERHIS",
        siNumCol = 7,
        lRecSize = 93,
        lBufSize = 122,
        pColumn = COVERHIS_col,
        siNumIdx = 2,
        siPrimaryIdx = 1,
        pIndex = COVERHIS_idx
      };
    }
  }
}
