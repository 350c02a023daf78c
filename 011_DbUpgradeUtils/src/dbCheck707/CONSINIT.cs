/*
 * Builds a fixed in-memory description of the CONSINIT table: six column entries, one primary
 * index and a table record that references both lists. The constructor fills them in order so that
 * the lists exist before the record stores them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;    // For stHdrOO4Otbl, stHdrOO4Ocol, and stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Each column starts two bytes after the previous lEndPos, and lEndPos is lBegPos + lMaxLen:
    /// Consent runs 10 to 17 (lPrec 6 plus 1), so Page starts at 19. Description ends at 305,
    /// giving lRecSize 307; lBufSize 326 is set separately.
    /// </summary>
    public class CONSINIT
    {

        /// <summary>
        /// Column entries with siColId 1 to 6, matching siNumCol 6.
        /// </summary>
        public List<stHdrOO4Ocol> CONSINIT_col { get; set; }
        /// <summary>
        /// Shared by reference with the record's pIndex.
        /// </summary>
        public List<stHdrOO4Oindex> CONSINIT_idx { get; set; }
        /// <summary>
        /// siNumIdx 1 and siPrimaryIdx 0 reflect a single index entry that is the primary.
        /// </summary>
        public stHdrOO4Otbl CONSINIT_tab { get; set; }

        /// <summary>
        /// Returns whatever CONSINIT_tab holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSINIT_tab;
        }

        // Constructor to initialize and hardcode the CONSINIT table structure using globally accessible types
        public CONSINIT()
        {
            //////////////////////////////////////////////////////////////////////
            // Setup CONSINIT columns
            //////////////////////////////////////////////////////////////////////
            CONSINIT_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol { siColId = 1, szName = "ConsInit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7  },
            new stHdrOO4Ocol { siColId = 3, szName = "Page", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8  },
            new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8  },
            new stHdrOO4Ocol { siColId = 5, szName = "Required", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8  },
            new stHdrOO4Ocol { siColId = 6, szName = "Description", siType = 1, lPrec = 255, lBegPos = 49, lEndPos = 305, lMaxLen = 256  }
        };
            //////////////////////////////////////////////////////////////////////
            // Setup CONSINIT indexes
            //////////////////////////////////////////////////////////////////////
            List<stHdrOO4Oindex> LCnInitIdxList = new List<stHdrOO4Oindex>();
            // Primary key on ConsInit (id 1); lMaxLen 8 plus 2 gives lKeyLen 10.
            LCnInitIdxList.Add(new stHdrOO4Oindex { szTableName = "CONSINIT", siIdxId = 1, szName = "CONSINIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Assigned before the record is built so pIndex gets this list instead of null.
            CONSINIT_idx = LCnInitIdxList;

            //////////////////////////////////////////////////////////////////////
            // Setup CONSINIT table definition including nested columns and indexes
            //////////////////////////////////////////////////////////////////////
            CONSINIT_tab = new stHdrOO4Otbl
            {
                szTableName = "CONSINIT",
                siNumCol = 6,
                lRecSize = 307,
                lBufSize = 326,
                pColumn = CONSINIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSINIT_idx
            };
        }
    }
}
