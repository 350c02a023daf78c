/*
 * Provides the PTRCGRIH table definition as literal data built in the constructor. It has five
 * eight-byte columns at ten-byte strides, a unique primary index, a non-unique two-column index,
 * and a header that refers to both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  // Table Definition for PTRCGRIH
  public class PTRCGRIH
  {
    public List<stHdrOO4Ocol> PTRCGRIH_col { get; set; }
    public List<stHdrOO4Oindex> PTRCGRIH_idx { get; set; }
    public stHdrOO4Otbl PTRCGRIH_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return PTRCGRIH_tab;
    }

    public PTRCGRIH()
    {
      // Every column here has lMaxLen 8, so each starts ten bytes after the previous one, at 0,
      // 10, 20, 30 and 40.
      PTRCGRIH_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1,siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8L,lMaxLen = 8L,szName = "PtRcGrIH"},
        new stHdrOO4Ocol() { siColId = 2,siType = 2,lPrec = 10,lBegPos = 10L,lEndPos = 18L,lMaxLen = 8L,szName = "PtRcGrp"},
        new stHdrOO4Ocol() { siColId = 3,siType = 2,lPrec = 10,lBegPos = 20L,lEndPos = 28L,lMaxLen = 8L,szName = "PtRecall"},
        new stHdrOO4Ocol() { siColId = 4,siType = 2,lPrec = 5,lBegPos = 30L,lEndPos = 38L,lMaxLen = 8L,szName = "Deleted"},
        new stHdrOO4Ocol() { siColId = 5,siType = 2,lPrec = 10,lBegPos = 40L,lEndPos = 48L,lMaxLen = 8L,szName = "Audit"}
      };

      // The second index keys on PtRcGrp and PtRecall (columns 2 and 3) and is not unique. Its
      // lKeyLen of 20 is twice the lPrec of 10 that each of those columns has.
      PTRCGRIH_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex() { szTableName = "PTRCGRIH",siIdxId = 1,szName = "PTRCGRIH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[] { 1 } },
        new stHdrOO4Oindex() { szTableName = "PTRCGRIH",siIdxId = 2,szName = "PTRCGRIH_PTRCGRPKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 2,lKeyLen = 20L,siColIdxId = new short[] { 2, 3 } }
      };

      // lRecSize 50 is Audit's lEndPos 48 plus two. siNumIdx 2 matches the two entries above, and
      // siPrimaryIdx 0 is PTRCGRIH_PRIMARY's position.
      PTRCGRIH_tab = new stHdrOO4Otbl()
      {
        szTableName = "PTRCGRIH",
        siNumCol = 5,
        siPrimaryIdx = 0,
        siNumIdx = 2,
        lRecSize = 50,
        lBufSize = 74,
        pColumn = PTRCGRIH_col,
        pIndex = PTRCGRIH_idx
      };
    }
  }
}
