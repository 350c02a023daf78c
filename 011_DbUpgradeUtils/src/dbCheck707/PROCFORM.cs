/*
 * Defines the PROCFORM table layout, five columns and two indexes, as literals assembled in the
 * constructor and returned as they stand by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  // 5 columns in PROCFORM
  public class PROCFORM
  {
    // 5 columns in PROCFORM
    public List<dbCheckShared.stHdrOO4Ocol> PROCFORM_col     { get; set; }
    public List<dbCheckShared.stHdrOO4Oindex> PROCFORM_idx   { get; set; }
    public dbCheckShared.stHdrOO4Otbl PROCFORM_tab           { get; set; }
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return PROCFORM_tab;
    }

    public PROCFORM() {
      // ProcForm, a siType 2 column, sits first at offset 0 and is the only key of
      // PROCFORM_PRIMARY. FormCode, siType 96 with lPrec 6, takes lMaxLen 7 from 20 to 27, so
      // Default begins at 29.
      PROCFORM_col = new List<dbCheckShared.stHdrOO4Ocol> {
        // Col #1, ProcForm
        new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ProcForm", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
        // Col #2, Procedure
        new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Procedure", siType = 96, lPrec = 7L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
        // Col #3, FormCode
        new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "FormCode", siType = 96, lPrec = 6L, lBegPos = 20L, lEndPos = 27L, lMaxLen = 7L },
        // Col #4, Default
        new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Default", siType = 2, lPrec = 5L, lBegPos = 29L, lEndPos = 37L, lMaxLen = 8L },
        // Col #5, IsRequired
        new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "IsRequired", siType = 2, lPrec = 5L, lBegPos = 39L, lEndPos = 47L, lMaxLen = 8L }
      };
      // Both indexes key on a single column of lMaxLen 8, so each lKeyLen is 8 + 2 = 10.
      // PROCFORM_PRIMARY is first in the list, which is why the descriptor's siPrimaryIdx is 0.
      PROCFORM_idx = new List<dbCheckShared.stHdrOO4Oindex>();
      // Index #1, PROCFORM_PRIMARY
      PROCFORM_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCFORM", siIdxId = 1, szName = "PROCFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{ 1 } });
      // Index #2, PROCFORM_PROCEDURE
      PROCFORM_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCFORM", siIdxId = 2, szName = "PROCFORM_PROCEDURE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{ 2 } });

      // lRecSize 49 is IsRequired's lEndPos 47 plus 2. siNumCol 5 and siNumIdx 2 are written by
      // hand and must track the list lengths.
      PROCFORM_tab = new dbCheckShared.stHdrOO4Otbl {
        szTableName = "PROCFORM",
        siNumCol = 5,
        lRecSize = 49L,
        lBufSize = 66L,
        pColumn = PROCFORM_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = PROCFORM_idx
      };
    }
  }
}
