/*
 * Builds a fixed in-memory description of the three-column CONSACC table, whose only index is a
 * primary key over two columns. The constructor creates the column list and index list first, then
 * a table record that references both.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;    // For stHdrOO4Otbl, stHdrOO4Ocol, and stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Consent spans 0 to 7 (lMaxLen 7, lPrec 6 plus 1), SLevel 9 to 17 and Access 19 to 27, each
    /// starting two bytes after the previous end; lRecSize 29 is 27 plus 2.
    /// </summary>
    public class CONSACC
    {

        /// <summary>
        /// Column entries with siColId 1 to 3, matching siNumCol 3.
        /// </summary>
        public List<stHdrOO4Ocol> CONSACC_col { get; set; }
        /// <summary>
        /// Shared by reference with the record's pIndex.
        /// </summary>
        public List<stHdrOO4Oindex> CONSACC_idx { get; set; }
        public stHdrOO4Otbl CONSACC_tab { get; set; }

        /// <summary>
        /// Returns whatever CONSACC_tab holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSACC_tab;
        }

        // Constructor to initialize and hardcode the CONSACC table structure using globally accessible types
        public CONSACC()
        {
            //////////////////////////////////////////////////////////////////////
            // Setup CONSACC columns
            //////////////////////////////////////////////////////////////////////
            CONSACC_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8  },
            new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8  }
        };
            //////////////////////////////////////////////////////////////////////
            // Setup CONSACC indexes
            //////////////////////////////////////////////////////////////////////
            List<stHdrOO4Oindex> LCnAccIdxList = new List<stHdrOO4Oindex>();
            // Composite primary key on Consent then SLevel: (7 + 2) + (8 + 2) gives lKeyLen 19.
            // Unique over the pair, so one Consent value can appear with several SLevel values.
            LCnAccIdxList.Add(new stHdrOO4Oindex { szTableName = "CONSACC", siIdxId = 1, szName = "CONSACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });
            // Assigned before the record so pIndex gets this list; its single entry at position 0
            // is why siPrimaryIdx is 0.
            CONSACC_idx = LCnAccIdxList;

            //////////////////////////////////////////////////////////////////////
            // Setup CONSACC table definition including nested columns and indexes
            //////////////////////////////////////////////////////////////////////
            CONSACC_tab = new stHdrOO4Otbl
            {
                szTableName = "CONSACC",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 42,
                pColumn = CONSACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSACC_idx
            };
        }
    }
}
