/*
 * Describes the six-column PROCFEE layout and its three indexes as literal data, built in the same
 * order as PROCEDUR: columns first, then indexes, then the table descriptor that references both
 * lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  // 6 columns in PROCFEE
  public class PROCFEE
  {
    // 6 columns in PROCFEE
    public List<dbCheckShared.stHdrOO4Ocol> PROCFEE_col     { get; set; }
    public List<dbCheckShared.stHdrOO4Oindex> PROCFEE_idx   { get; set; }
    public dbCheckShared.stHdrOO4Otbl PROCFEE_tab           { get; set; }
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return PROCFEE_tab;
    }

    public PROCFEE() {
      // Offsets follow the same rule as PROCEDUR. Fee, siType 96 with lPrec 6, has lMaxLen 7 and
      // spans 10 to 17, so Amount starts at 19; each siType 2 column takes 8.
      PROCFEE_col = new List<dbCheckShared.stHdrOO4Ocol> {
        // Col #1, Procedure
        new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Procedure", siType = 96, lPrec = 7L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
        // Col #2, Fee
        new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Fee", siType = 96, lPrec = 6L, lBegPos = 10L, lEndPos = 17L, lMaxLen = 7L },
        // Col #3, Amount
        new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Amount", siType = 2, lPrec = 0L, lBegPos = 19L, lEndPos = 27L, lMaxLen = 8L },
        // Col #4, ICharge
        new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "ICharge", siType = 2, lPrec = 5L, lBegPos = 29L, lEndPos = 37L, lMaxLen = 8L },
        // Col #5, InProcAmount
        new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "InProcAmount", siType = 2, lPrec = 0L, lBegPos = 39L, lEndPos = 47L, lMaxLen = 8L },
        // Col #6, FeeDates
        new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "FeeDates", siType = 2, lPrec = 10L, lBegPos = 49L, lEndPos = 57L, lMaxLen = 8L }
      };
      // lKeyLen sums lMaxLen + 2 per key column. PROCFEE_FEE on Fee gives 7 + 2 = 9, and
      // PROCFEE_PROCEDUREFEE on Procedure and Fee gives 10 + 9 = 19. PROCFEE_PRIMARY lists
      // FeeDates (6) before Procedure (1).
      PROCFEE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
      // Index #1, PROCFEE_FEE
      PROCFEE_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCFEE", siIdxId = 1, szName = "PROCFEE_FEE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9L, siColIdxId = new short[]{ 2 } });
      // Index #2, PROCFEE_PRIMARY
      PROCFEE_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCFEE", siIdxId = 2, szName = "PROCFEE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[]{ 6, 1 } });
      // Index #3, PROCFEE_PROCEDUREFEE
      PROCFEE_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCFEE", siIdxId = 3, szName = "PROCFEE_PROCEDUREFEE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19L, siColIdxId = new short[]{ 1, 2 } });

      // siPrimaryIdx 1 is the zero-based position of PROCFEE_PRIMARY, the second entry. lRecSize
      // 59 is FeeDates' lEndPos 57 plus 2.
      PROCFEE_tab = new dbCheckShared.stHdrOO4Otbl {
        szTableName = "PROCFEE",
        siNumCol = 6,
        lRecSize = 59L,
        lBufSize = 82L,
        pColumn = PROCFEE_col,
        siNumIdx = 3,
        siPrimaryIdx = 1,
        pIndex = PROCFEE_idx
      };
    }
  }
}
