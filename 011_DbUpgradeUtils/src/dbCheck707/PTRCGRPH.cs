/*
 * Builds the PTRCGRPH table definition as literals set in the constructor: six eight-byte columns
 * at ten-byte strides, a unique primary index on column 1, a non-unique index on columns 2 and 3,
 * and a header linking both lists. GetTableDefn returns that header, whose pColumn and pIndex are
 * the same list objects held by the two list properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  // Table Definition for PTRCGRPH
  public class PTRCGRPH
  {
    public List<stHdrOO4Ocol> PTRCGRPH_col { get; set; }
    public List<stHdrOO4Oindex> PTRCGRPH_idx { get; set; }
    public stHdrOO4Otbl PTRCGRPH_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return PTRCGRPH_tab;
    }

    public PTRCGRPH()
    {
      // Offsets run 0, 10, 20, 30, 40 and 50 because every column has lMaxLen 8 and a two-byte gap
      // follows each one.
      PTRCGRPH_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1,siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8L,lMaxLen = 8L,szName = "PtRcGrpH"},
        new stHdrOO4Ocol() { siColId = 2,siType = 2,lPrec = 10,lBegPos = 10L,lEndPos = 18L,lMaxLen = 8L,szName = "PtRcGrp"},
        new stHdrOO4Ocol() { siColId = 3,siType = 2,lPrec = 10,lBegPos = 20L,lEndPos = 28L,lMaxLen = 8L,szName = "Patient"},
        new stHdrOO4Ocol() { siColId = 4,siType = 2,lPrec = 10,lBegPos = 30L,lEndPos = 38L,lMaxLen = 8L,szName = "RcGroup"},
        new stHdrOO4Ocol() { siColId = 5,siType = 2,lPrec = 5,lBegPos = 40L,lEndPos = 48L,lMaxLen = 8L,szName = "Deleted"},
        new stHdrOO4Ocol() { siColId = 6,siType = 2,lPrec = 10,lBegPos = 50L,lEndPos = 58L,lMaxLen = 8L,szName = "Audit"}
      };

      // The second index covers PtRcGrp and Patient (siColIdxId 2 and 3) and is not unique. Its
      // lKeyLen of 20 equals twice the lPrec of 10 that each of those columns has.
      PTRCGRPH_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex() { szTableName = "PTRCGRPH",siIdxId = 1,szName = "PTRCGRPH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[] { 1 } },
        new stHdrOO4Oindex() { szTableName = "PTRCGRPH",siIdxId = 2,szName = "PTRCGRPH_PTRCGRPKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 2,lKeyLen = 20L,siColIdxId = new short[] { 2, 3 } }
      };

      // siPrimaryIdx 0 is the list position of PTRCGRPH_PRIMARY. lRecSize 60 is Audit's lEndPos 58
      // plus two.
      PTRCGRPH_tab = new stHdrOO4Otbl()
      {
        szTableName = "PTRCGRPH",
        siNumCol = 6,
        siPrimaryIdx = 0,
        siNumIdx = 2,
        lRecSize = 60,
        lBufSize = 90,
        pColumn = PTRCGRPH_col,
        pIndex = PTRCGRPH_idx
      };
    }
  }
}
