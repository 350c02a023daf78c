/*
 * Builds a fixed description of the TXPOPT table and returns it through GetTableDefn. The
 * description has twelve columns, each with a type code, precision and record positions. It also
 * has a unique primary index on column 1 and a non-unique index on column 2. The constructor fills
 * in everything, so a new instance can be read at once.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
#pragma warning disable CS8618
    public class TXPOPT
    {
        public List<stHdrOO4Ocol> TXPOPT_col { get; set; }
        public List<stHdrOO4Oindex> TXPOPT_idx { get; set; }
        public stHdrOO4Otbl TXPOPT_tab { get; set; }

        /// <summary>
        /// Returns the stHdrOO4Otbl built at the end of the constructor. Its pColumn and pIndex
        /// refer to the two lists that were assigned then, so reassigning TXPOPT_col or TXPOPT_idx
        /// later does not change what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPT_tab;
        }

        public TXPOPT()
        {
            // Each column ends at lBegPos plus lMaxLen, and the next column starts two positions
            // later. For example, Description begins at 20 and adds 61 to end at 81, so
            // NeedsConsultantAppr begins at 83. Inserting or widening a column means shifting
            // every later position.
            TXPOPT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TxPOpt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 60, lBegPos = 20, lEndPos = 81, lMaxLen = 61 },
                new stHdrOO4Ocol { siColId = 4, szName = "NeedsConsultantAppr", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "InstructorApproved", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Total", siType = 2, lPrec = 0, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "AppDateTime", siType = 12, lPrec = 1, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "AppNA", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 163, lEndPos = 171, lMaxLen = 8 },

            };                    TXPOPT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "TXPOPT", siIdxId = 1, szName = "TXPOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} },
                new stHdrOO4Oindex { szTableName = "TXPOPT", siIdxId = 2, szName = "TXPOPT_TXPLAN", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2} },

            };
            // Built last because it takes the two lists created above. The counts and lRecSize are
            // typed in, not computed: lRecSize 173 is Audit's lEndPos 171 plus 2. siPrimaryIdx 0
            // is the list position of TXPOPT_PRIMARY.
            TXPOPT_tab = new stHdrOO4Otbl { szTableName = "TXPOPT", siNumCol = 12, lRecSize = 173, lBufSize = 234, pColumn = TXPOPT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPOPT_idx };
        }
    }
#pragma warning restore CS8618
}
