/*
 * Builds a fixed in-memory description of the CONSREQ table: five column entries, one primary
 * index and a table record referencing both lists. The constructor builds the lists before the
 * record, and callers then read the record through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;    // For stHdrOO4Otbl, stHdrOO4Ocol, and stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Positions follow lEndPos = lBegPos + lMaxLen with a two-byte gap: Description, lPrec 30 and
    /// lMaxLen 31, spans 10 to 41, and RuleType starts at 43. Function ends at 113, so lRecSize is
    /// 115.
    /// </summary>
    public class CONSREQ
    {

        /// <summary>
        /// Column entries with siColId 1 to 5, matching siNumCol 5.
        /// </summary>
        public List<stHdrOO4Ocol> CONSREQ_col { get; set; }
        /// <summary>
        /// Same list object as the record's pIndex.
        /// </summary>
        public List<stHdrOO4Oindex> CONSREQ_idx { get; set; }
        public stHdrOO4Otbl CONSREQ_tab { get; set; }

        /// <summary>
        /// Returns the current value of CONSREQ_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSREQ_tab;
        }

        // Constructor to initialize and hardcode the CONSREQ table structure using globally accessible types
        public CONSREQ()
        {
            //////////////////////////////////////////////////////////////////////
            // Setup CONSREQ columns
            //////////////////////////////////////////////////////////////////////
            CONSREQ_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol { siColId = 1, szName = "ConsReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31  },
            new stHdrOO4Ocol { siColId = 3, szName = "RuleType", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8  },
            new stHdrOO4Ocol { siColId = 4, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 53, lEndPos = 60, lMaxLen = 7  },
            new stHdrOO4Ocol { siColId = 5, szName = "Function", siType = 1, lPrec = 50, lBegPos = 62, lEndPos = 113, lMaxLen = 51  }
        };
            //////////////////////////////////////////////////////////////////////
            // Setup CONSREQ indexes
            //////////////////////////////////////////////////////////////////////
            List<stHdrOO4Oindex> LCnReqIdxList = new List<stHdrOO4Oindex>();
            // Primary key on ConsReq (id 1): 8 bytes plus 2 gives lKeyLen 10. It is the only
            // entry, at position 0, hence siPrimaryIdx 0.
            LCnReqIdxList.Add(new stHdrOO4Oindex { szTableName = "CONSREQ", siIdxId = 1, szName = "CONSREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Set before the record so pIndex refers to this list.
            CONSREQ_idx = LCnReqIdxList;

            //////////////////////////////////////////////////////////////////////
            // Setup CONSREQ table definition including nested columns and indexes
            //////////////////////////////////////////////////////////////////////
            CONSREQ_tab = new stHdrOO4Otbl
            {
                szTableName = "CONSREQ",
                siNumCol = 5,
                lRecSize = 115,
                lBufSize = 126,
                pColumn = CONSREQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSREQ_idx
            };
        }
    }
}
