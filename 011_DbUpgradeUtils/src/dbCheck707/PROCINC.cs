/*
 * Defines the two-column PROCINC table, whose only index is a unique primary key over both
 * columns, Procedure then IncompProcedure.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  // 2 columns in PROCINC
  public class PROCINC
  {
    // 2 columns in PROCINC
    public List<dbCheckShared.stHdrOO4Ocol> PROCINC_col     { get; set; }
    public List<dbCheckShared.stHdrOO4Oindex> PROCINC_idx   { get; set; }
    public dbCheckShared.stHdrOO4Otbl PROCINC_tab           { get; set; }
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return PROCINC_tab;
    }

    public PROCINC() {
      PROCINC_col = new List<dbCheckShared.stHdrOO4Ocol> {
        // Col #1, Procedure
        new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Procedure", siType = 96, lPrec = 7L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
        // Col #2, IncompProcedure
        new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "IncompProcedure", siType = 96, lPrec = 7L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L }
      };
      // Both key columns have lMaxLen 8, so lKeyLen is (8 + 2) × 2 = 20. As the only entry, this
      // index sits at position 0, which siPrimaryIdx points to.
      PROCINC_idx = new List<dbCheckShared.stHdrOO4Oindex>();
      // Index #1, PROCINC_PRIMARY
      PROCINC_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCINC", siIdxId = 1, szName = "PROCINC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[]{ 1, 2 } });

      // lRecSize 20 equals IncompProcedure's lEndPos 18 plus 2, the same gap every column leaves
      // after itself.
      PROCINC_tab = new dbCheckShared.stHdrOO4Otbl {
        szTableName = "PROCINC",
        siNumCol = 2,
        lRecSize = 20L,
        lBufSize = 22L,
        pColumn = PROCINC_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = PROCINC_idx
      };
    }
  }
}
