using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Expected layout of PROCTBIT for this schema version: four columns and one primary key over
    /// the first two. Each column spans lBegPos to lEndPos, and the next column starts two bytes
    /// after the previous end (0-8, 10-18, 20-28, 30-38). The record size of 40 is the last end,
    /// 38, plus 2. Keep positions, siNumCol and lRecSize consistent when adding a column.
    /// </summary>
    public class PROCTBIT
    {
        /* The columns of the PROCTBIT table */
        public List<dbCheckShared.stHdrOO4Ocol> PROCTBIT_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ProcTbl", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Item", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "ProcFrom", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "ProcTo", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
        };

        /* The indexes of the PROCTBIT table */
        public List<dbCheckShared.stHdrOO4Oindex> PROCTBIT_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>
        {
            new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCTBIT", siIdxId = 1, szName = "PROCTBIT_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } },
        };

        // This is the definition of the PROCTBIT table itself
        public dbCheckShared.stHdrOO4Otbl PROCTBIT_tab { get; set; }

        /// <summary>
        /// Field initializers run before this body, so PROCTBIT_col and PROCTBIT_idx are already
        /// filled when they are attached to the table definition below.
        /// </summary>
        public PROCTBIT()
        {
            // pColumn and pIndex hold references to the lists, not copies. Adding items to a list
            // shows through the definition, but assigning a new list to PROCTBIT_col later does
            // not. siNumCol 4 and siNumIdx 1 must match the list counts by hand.
            PROCTBIT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PROCTBIT",                  // Table Name
                siNumCol = 4,                           // Number of columns
                lRecSize = 40,                         // Record Size
                lBufSize = 50,                         // Buffer Size
                pColumn = PROCTBIT_col,               // Pointer to header column data
                siNumIdx = 1,                           // Number of indexes
                siPrimaryIdx = 0,                           // Which is the Primary index, zero if none
                pIndex = PROCTBIT_idx                 // Pointer to header index data
            };
        }

        /// <summary>
        /// Returns the same instance on every call, so a caller that changes it changes the
        /// definition held here.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBIT_tab;
        }
    }
}
