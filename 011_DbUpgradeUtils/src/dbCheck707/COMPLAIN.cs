/*
 * Builds a fixed in-memory description of the COMPLAIN table: eight column entries, a single
 * primary index and a table record linking both lists. The constructor fills everything, building
 * the lists first because the record stores references to them. Callers read the result through
 * GetTableDefn or the public properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;    // For stHdrOO4Otbl, stHdrOO4Ocol, and stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Positions follow lEndPos = lBegPos + lMaxLen with two bytes before the next column;
    /// Prob_Desc runs from 30 to 286 and Clinical_Sign starts at 288. In every text entry here with
    /// siType 1 or 96, lMaxLen is lPrec plus 1 (255 gives 256), while siType 2 and 12 columns take
    /// 8 bytes. The last end, 597, plus 2 gives lRecSize 599.
    /// </summary>
    public class COMPLAIN
    {

        /// <summary>
        /// Column entries with siColId 1 to 8; siNumCol in the record repeats this count.
        /// </summary>
        public List<stHdrOO4Ocol> COMPLAIN_col { get; set; }
        /// <summary>
        /// Same list object as the record's pIndex.
        /// </summary>
        public List<stHdrOO4Oindex> COMPLAIN_idx { get; set; }
        /// <summary>
        /// siNumIdx 1 and siPrimaryIdx 0 here both depend on the index list holding one entry with
        /// the primary first.
        /// </summary>
        public stHdrOO4Otbl COMPLAIN_tab { get; set; }

        /// <summary>
        /// Returns the value held in COMPLAIN_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COMPLAIN_tab;
        }

        // Constructor to initialize and hardcode the COMPLAIN table structure using globally accessible types
        public COMPLAIN()
        {
            //////////////////////////////////////////////////////////////////////
            // Setup COMPLAIN columns
            //////////////////////////////////////////////////////////////////////
            COMPLAIN_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8  },
            new stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8  },
            new stHdrOO4Ocol { siColId = 4, szName = "Prob_Desc", siType = 96, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256  },
            new stHdrOO4Ocol { siColId = 5, szName = "Clinical_Sign", siType = 96, lPrec = 255, lBegPos = 288, lEndPos = 544, lMaxLen = 256  },
            new stHdrOO4Ocol { siColId = 6, szName = "Time", siType = 12, lPrec = 1, lBegPos = 546, lEndPos = 554, lMaxLen = 8  },
            new stHdrOO4Ocol { siColId = 7, szName = "DisableGtx", siType = 2, lPrec = 5, lBegPos = 556, lEndPos = 564, lMaxLen = 8  },
            new stHdrOO4Ocol { siColId = 8, szName = "Description", siType = 1, lPrec = 30, lBegPos = 566, lEndPos = 597, lMaxLen = 31 }
        };
            //////////////////////////////////////////////////////////////////////
            // Setup COMPLAIN indexes
            //////////////////////////////////////////////////////////////////////
            List<stHdrOO4Oindex> LCmplIdxList = new List<stHdrOO4Oindex>();
            // Primary key on Auto (id 1), lMaxLen 8 plus 2 giving lKeyLen 10; being at position 0
            // makes siPrimaryIdx 0.
            LCmplIdxList.Add(new stHdrOO4Oindex { szTableName = "COMPLAIN", siIdxId = 1, szName = "COMPLAIN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Set before the record is built so pIndex receives this list rather than null.
            COMPLAIN_idx = LCmplIdxList;

            //////////////////////////////////////////////////////////////////////
            // Setup COMPLAIN table definition including nested columns and indexes
            //////////////////////////////////////////////////////////////////////
            COMPLAIN_tab = new stHdrOO4Otbl
            {
                szTableName = "COMPLAIN",
                siNumCol = 8,
                lRecSize = 599,
                lBufSize = 630,
                pColumn = COMPLAIN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COMPLAIN_idx
            };
        }
    }
}
