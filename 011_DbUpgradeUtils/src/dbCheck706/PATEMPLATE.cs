/*
 * Describes the PATEMPLATE table as fixed in-memory schema data: six column entries, five index
 * entries and a table header pointing at both lists, all built in the constructor and returned by
 * GetTableDefn. The header counts siNumCol 6 and siNumIdx 5 are written separately from the list
 * sizes, so adding or removing an entry means updating them too.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck706 {
    public class PATEMPLATE {
            /// <summary>
            /// Offsets keep the same two-byte gap between columns, e.g. PATEMPLATEID ends at 8 and
            /// PATEMPLATEHTML begins at 10, so lRecSize 2213 is the final lEndPos 2211 plus 2.
            /// </summary>
            public List<stHdrOO4Ocol> PATEMPLATE_col { get; set; }
    /// <summary>
    /// Only the first entry is primary, and its key of one 8-byte column gives lKeyLen 10. The
    /// other four are unique but list no key columns, so siFldsInKey and lKeyLen stay 0.
    /// </summary>
    public List<stHdrOO4Oindex> PATEMPLATE_idx { get; set; }
    public stHdrOO4Otbl PATEMPLATE_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() {
        return PATEMPLATE_tab;
    }

    /// <summary>
    /// siPrimaryIdx counts positions in PATEMPLATE_idx from 0, while siIdxId numbers entries from
    /// 1, so position 0 holds siIdxId 1.
    /// </summary>
    public PATEMPLATE() {
        // Populate column definitions
        PATEMPLATE_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol { siColId = 1, szName = "PATEMPLATEID", siType = 2, lPrec = 0, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "PATEMPLATEHTML", siType = 112, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 },
            new stHdrOO4Ocol { siColId = 3, szName = "PATEMPLATECSS", siType = 112, lPrec = 1, lBegPos = 496, lEndPos = 980, lMaxLen = 484 },
            new stHdrOO4Ocol { siColId = 4, szName = "PATEMPLATEJS", siType = 112, lPrec = 1, lBegPos = 982, lEndPos = 1466, lMaxLen = 484 },
            new stHdrOO4Ocol { siColId = 5, szName = "PATEMPLATENAME", siType = 1, lPrec = 256, lBegPos = 1468, lEndPos = 1725, lMaxLen = 257 },
            new stHdrOO4Ocol { siColId = 6, szName = "PATEMPLATELOGICCSS", siType = 112, lPrec = 1, lBegPos = 1727, lEndPos = 2211, lMaxLen = 484 }
        };

        // Populate index definitions
        PATEMPLATE_idx = new List<stHdrOO4Oindex>() {
            new stHdrOO4Oindex { szTableName = "PATEMPLATE", siIdxId = 1, szName = "PATEMPLATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            new stHdrOO4Oindex { szTableName = "PATEMPLATE", siIdxId = 2, szName = "SYS_IL0000035168C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } },
            new stHdrOO4Oindex { szTableName = "PATEMPLATE", siIdxId = 3, szName = "SYS_IL0000035168C00003$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } },
            new stHdrOO4Oindex { szTableName = "PATEMPLATE", siIdxId = 4, szName = "SYS_IL0000035168C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } },
            new stHdrOO4Oindex { szTableName = "PATEMPLATE", siIdxId = 5, szName = "SYS_IL0000035168C00006$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } }
        };

        // Populate table definition
        PATEMPLATE_tab = new stHdrOO4Otbl {
            szTableName = "PATEMPLATE",
            siNumCol = 6,
            lRecSize = 2213,
            lBufSize = 2230,
            pColumn = PATEMPLATE_col,
            siNumIdx = 5,
            siPrimaryIdx = 0,  // Note: Index collection is zero-based, so we use 0 for the primary index
            pIndex = PATEMPLATE_idx            
        };
    }
    }
}
