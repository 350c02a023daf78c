/*
 * Holds a fixed description of the PTRACE table: four columns, one index and a header that
 * references both lists. All of it is set in the constructor and returned through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  // Table Definition for PTRACE
  public class PTRACE
  {
    public List<stHdrOO4Ocol> PTRACE_col { get; set; }
    public List<stHdrOO4Oindex> PTRACE_idx { get; set; }
    public stHdrOO4Otbl PTRACE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return PTRACE_tab;
    }

    public PTRACE()
    {
      PTRACE_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1,siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8L,lMaxLen = 8L,szName = "Patient"},
        new stHdrOO4Ocol() { siColId = 2,siType = 96,lPrec = 6,lBegPos = 10L,lEndPos = 17L,lMaxLen = 7L,szName = "Race"},
        new stHdrOO4Ocol() { siColId = 3,siType = 2,lPrec = 5,lBegPos = 19L,lEndPos = 27L,lMaxLen = 8L,szName = "Deleted"},
        new stHdrOO4Ocol() { siColId = 4,siType = 2,lPrec = 10,lBegPos = 29L,lEndPos = 37L,lMaxLen = 8L,szName = "Audit"}
      };

      // The only index is the unique primary key over columns 1 and 2 (Patient and Race), so it is
      // the pair that must be unique, not either column alone. It has lKeyLen 19.
      PTRACE_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex() { szTableName = "PTRACE",siIdxId = 1,szName = "PTRACE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 19L,siColIdxId = new short[] { 1, 2 } }
      };

      // siPrimaryIdx 0 is the position of that single index in the list. lRecSize 39 is Audit's
      // lEndPos 37 plus two.
      PTRACE_tab = new stHdrOO4Otbl()
      {
        szTableName = "PTRACE",
        siNumCol = 4,
        siPrimaryIdx = 0,
        siNumIdx = 1,
        lRecSize = 39,
        lBufSize = 50,
        pColumn = PTRACE_col,
        pIndex = PTRACE_idx
      };
    }
  }
}
