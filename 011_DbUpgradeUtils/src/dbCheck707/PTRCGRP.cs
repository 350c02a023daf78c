/*
 * Builds the PTRCGRP table definition in its constructor: five columns at ten-byte strides, one
 * unique primary index on column 1, and a header that refers to both lists and is returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  // Table Definition for PTRCGRP
  public class PTRCGRP
  {
    public List<stHdrOO4Ocol> PTRCGRP_col { get; set; }
    public List<stHdrOO4Oindex> PTRCGRP_idx { get; set; }
    public stHdrOO4Otbl PTRCGRP_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return PTRCGRP_tab;
    }

    public PTRCGRP()
    {
      // List order, siColId and offsets move together. Moving a column means renumbering siColId,
      // rewriting lBegPos and lEndPos, and checking any index siColIdxId that points at it.
      PTRCGRP_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1,siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8L,lMaxLen = 8L,szName = "PtRcGrp"},
        new stHdrOO4Ocol() { siColId = 2,siType = 2,lPrec = 10,lBegPos = 10L,lEndPos = 18L,lMaxLen = 8L,szName = "Patient"},
        new stHdrOO4Ocol() { siColId = 3,siType = 2,lPrec = 10,lBegPos = 20L,lEndPos = 28L,lMaxLen = 8L,szName = "RcGroup"},
        new stHdrOO4Ocol() { siColId = 4,siType = 2,lPrec = 5,lBegPos = 30L,lEndPos = 38L,lMaxLen = 8L,szName = "Deleted"},
        new stHdrOO4Ocol() { siColId = 5,siType = 2,lPrec = 10,lBegPos = 40L,lEndPos = 48L,lMaxLen = 8L,szName = "Audit"}
      };

      PTRCGRP_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex() { szTableName = "PTRCGRP",siIdxId = 1,szName = "PTRCGRP_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[] { 1 } }
      };

      // siNumIdx 1 and siPrimaryIdx 0 agree with the single-entry index list. lRecSize 50 is
      // lEndPos 48 plus the two-byte gap.
      PTRCGRP_tab = new stHdrOO4Otbl()
      {
        szTableName = "PTRCGRP",
        siNumCol = 5,
        siPrimaryIdx = 0,
        siNumIdx = 1,
        lRecSize = 50,
        lBufSize = 74,
        pColumn = PTRCGRP_col,
        pIndex = PTRCGRP_idx
      };
    }
  }
}
