/*
 * Builds the literal column, index and table description for a three-column table whose primary
 * key spans two columns; GetTableDefn returns the table record.
 */
namespace DbUpgradeUtils.dbCheck705;

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

public class STAGETIM {
    public List<stHdrOO4Ocol> STAGETIM_col { get; set; }
    public List<stHdrOO4Oindex> STAGETIM_idx { get; set; }
    public stHdrOO4Otbl STAGETIM_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => STAGETIM_tab;

    public STAGETIM() {
        STAGETIM_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol { siColId = 1, szName = "Stage", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 2, szName = "ProvType", siType = 96, lPrec = 1, lBegPos = 9, lEndPos = 11, lMaxLen = 2 },
            new stHdrOO4Ocol { siColId = 3, szName = "Minutes", siType = 2, lPrec = 10, lBegPos = 13, lEndPos = 21, lMaxLen = 8 }
        };

        // For a two-column key, lKeyLen sums each column's lMaxLen plus 2: Stage (7+2) and
        // ProvType (2+2) give 13; siColIdxId holds siColId values in key order.
        STAGETIM_idx = new List<stHdrOO4Oindex>() {
            new stHdrOO4Oindex { szTableName = "STAGETIM", siIdxId = 1, szName = "STAGETIM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 13, siColIdxId = new short[] { 1, 2 } }
        };

        // lRecSize 23 is Minutes' lEndPos 21 plus 2; siNumCol 3 is a literal, not counted from the
        // list, so it must change with the list.
        STAGETIM_tab = new stHdrOO4Otbl {
            szTableName = "STAGETIM", siNumCol = 3, lRecSize = 23, lBufSize = 26, pColumn = STAGETIM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STAGETIM_idx
        };
    }
}
