/*
 * Builds the PROCMC table definition once per instance: five columns, a single unique primary
 * index on ProcMc, and the table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PROCMC
    {
        public List<stHdrOO4Ocol> PROCMC_col { get; set; }
        public List<stHdrOO4Oindex> PROCMC_idx { get; set; }
        public stHdrOO4Otbl PROCMC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PROCMC_tab; }

        public PROCMC()
        {
            // For types 96 and 1, lMaxLen is lPrec plus one, so Description with lPrec 30 takes 31
            // positions. Each type 2 column takes 8 positions whatever its lPrec is.
            PROCMC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ProcMc", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "MultiSite", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Reviewable", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "AlwaysEdit", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> lstPROCMCIndices = new List<stHdrOO4Oindex>();

            lstPROCMCIndices.Add(new stHdrOO4Oindex { szTableName = "PROCMC", siIdxId = 1, szName = "PROCMC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            PROCMC_idx = lstPROCMCIndices;

            // lRecSize 73 is AlwaysEdit's lEndPos of 71, plus 2. siPrimaryIdx 0 lines up with the
            // first list entry, which is the one flagged siPrimary = 1.
            PROCMC_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCMC",
                siNumCol = 5,
                lRecSize = 73,
                lBufSize = 90,

                pColumn = PROCMC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCMC_idx
            };
        }
    }
}
