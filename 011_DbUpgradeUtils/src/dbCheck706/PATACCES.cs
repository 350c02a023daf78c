/*
 * Describes the PATACCES table as fixed in-memory schema data: the constructor builds seven column
 * entries, one primary index and a table header whose pColumn and pIndex point at those same two
 * lists, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck706 {
    public class PATACCES {
            /// <summary>
            /// Columns sit at byte offsets with a two-byte gap between entries, e.g. PatType ends
            /// at 7 and SLevel begins at 9, so lRecSize 69 is the last lEndPos 67 plus 2.
            /// </summary>
            public List<stHdrOO4Ocol> PATACCES_col { get; set; }
    public List<stHdrOO4Oindex> PATACCES_idx { get; set; }
    /// <summary>
    /// Setting PATACCES_col or PATACCES_idx to a new list after construction does not update this
    /// header, which keeps the lists assigned in the constructor.
    /// </summary>
    public stHdrOO4Otbl PATACCES_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() {
        return PATACCES_tab;
    }

    /// <summary>
    /// The primary index keys siColId 1 and 2, and its lKeyLen 19 is each key column's lMaxLen plus
    /// 2: 7+2+8+2.
    /// </summary>
    public PATACCES() {
        // Populate column definitions
        PATACCES_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol { siColId = 1, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Rolodex", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "AddTxs", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "MultiProcedure", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "AddFees", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "Reporting", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 }
        };

        // Populate index definitions
        PATACCES_idx = new List<stHdrOO4Oindex>() {
            new stHdrOO4Oindex { szTableName = "PATACCES", siIdxId = 1, szName = "PATACCES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } }
        };

        // Populate table definition
        PATACCES_tab = new stHdrOO4Otbl {
            szTableName = "PATACCES",
            siNumCol = 7,
            lRecSize = 69,
            lBufSize = 106,
            pColumn = PATACCES_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,  // Note: Index collection is zero-based, so we use 0 for the primary index
            pIndex = PATACCES_idx            
        };
    }
    }
}
