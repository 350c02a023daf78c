/*
 * Builds a fixed description of the TXPOPTH table and returns it through GetTableDefn. The table
 * has thirteen columns: TxPOptH comes first, followed by the same twelve columns that TXPOPT
 * defines. There is a unique primary index on TxPOptH and a non-unique index on TxPOpt. All of it
 * is set up in the constructor, and the finished table object refers to the column and index lists
 * stored in the properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
#pragma warning disable CS8618
    public class TXPOPTH
    {
        public List<stHdrOO4Ocol> TXPOPTH_col { get; set; }
        public List<stHdrOO4Oindex> TXPOPTH_idx { get; set; }
        public stHdrOO4Otbl TXPOPTH_tab { get; set; }

        /// <summary>
        /// Returns the definition built by the constructor; it reflects the lists assigned there,
        /// not any assigned later through the setters.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPTH_tab;
        }

        public TXPOPTH()
        {
            // Because TxPOptH takes positions 0 to 8, every shared column sits 10 positions later
            // than in TXPOPT: TxPOpt starts at 10 instead of 0, and Audit ends at 181 instead of
            // 171. A new column needs its lBegPos set to the previous lEndPos plus 2.
            TXPOPTH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TxPOptH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "TxPOpt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 60, lBegPos = 30, lEndPos = 91, lMaxLen = 61 },
                new stHdrOO4Ocol { siColId = 5, szName = "NeedsConsultantAppr", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "InstructorApproved", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Total", siType = 2, lPrec = 0, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "AppDateTime", siType = 12, lPrec = 1, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "AppNA", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 163, lEndPos = 171, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 173, lEndPos = 181, lMaxLen = 8 },

            };                    TXPOPTH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "TXPOPTH", siIdxId = 1, szName = "TXPOPTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} },
                new stHdrOO4Oindex { szTableName = "TXPOPTH", siIdxId = 2, szName = "TXPOPTH_TXPOPT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2} },

            };
            // siNumCol 13 and lRecSize 183 (Audit's end 181 plus 2) must be kept in step with the
            // column list by hand. Each index's lKeyLen of 10 equals the lPrec of its single key
            // column.
            TXPOPTH_tab = new stHdrOO4Otbl { szTableName = "TXPOPTH", siNumCol = 13, lRecSize = 183, lBufSize = 250, pColumn = TXPOPTH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPOPTH_idx };
        }
    }
#pragma warning restore CS8618
}
