/*
 * Defines the PTRACEH table as data built in the constructor: five columns, one primary index on
 * column 1 and a header over both lists. Its Patient, Race, Deleted and Audit columns repeat
 * PTRACE's layout shifted ten bytes, behind a leading PtRaceH column at 0..8.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  // Table Definition for PTRACEH
  public class PTRACEH
  {
    public List<stHdrOO4Ocol> PTRACEH_col { get; set; }
    public List<stHdrOO4Oindex> PTRACEH_idx { get; set; }
    public stHdrOO4Otbl PTRACEH_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return PTRACEH_tab;
    }

    public PTRACEH()
    {
      PTRACEH_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1,siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8L,lMaxLen = 8L,szName = "PtRaceH"},
        new stHdrOO4Ocol() { siColId = 2,siType = 2,lPrec = 10,lBegPos = 10L,lEndPos = 18L,lMaxLen = 8L,szName = "Patient"},
        new stHdrOO4Ocol() { siColId = 3,siType = 96,lPrec = 6,lBegPos = 20L,lEndPos = 27L,lMaxLen = 7L,szName = "Race"},
        new stHdrOO4Ocol() { siColId = 4,siType = 2,lPrec = 5,lBegPos = 29L,lEndPos = 37L,lMaxLen = 8L,szName = "Deleted"},
        new stHdrOO4Ocol() { siColId = 5,siType = 2,lPrec = 10,lBegPos = 39L,lEndPos = 47L,lMaxLen = 8L,szName = "Audit"}
      };

      // Keyed only on column 1 (PtRaceH), marked primary and unique. lKeyLen 10 matches that
      // column's lPrec.
      PTRACEH_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex() { szTableName = "PTRACEH",siIdxId = 1,szName = "PTRACEH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[] { 1 } }
      };

      // lRecSize 49 is the last lEndPos, 47, plus the two-byte gap that follows every column.
      // siPrimaryIdx 0 is the list position of the sole index.
      PTRACEH_tab = new stHdrOO4Otbl()
      {
        szTableName = "PTRACEH",
        siNumCol = 5,
        siPrimaryIdx = 0,
        siNumIdx = 1,
        lRecSize = 49,
        lBufSize = 66,
        pColumn = PTRACEH_col,
        pIndex = PTRACEH_idx
      };
    }
  }
}
