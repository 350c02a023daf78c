/*
 * Supplies the PTRCGRP table layout as literals: five type 2 columns, one unique primary index on
 * PtRcGrp, and the header object that GetTableDefn hands out.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTRCGRP
    {
        public List<stHdrOO4Ocol> PTRCGRP_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRP_idx { get; set; }
        public stHdrOO4Otbl PTRCGRP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRP_tab;
        }

        public PTRCGRP()
        {
            // The positions follow the same rule as the other tables, 8 bytes per column plus a
            // two-byte gap, so RcGroup spans 20 to 28 and Audit ends at 48.
            PTRCGRP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtRcGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "RcGroup", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };
            PTRCGRP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId 1 refers to the PtRcGrp column by its siColId, and lKeyLen 10 is
                    // that column's lPrec.
                    szTableName = "PTRCGRP", siIdxId = 1, szName = "PTRCGRP_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 50 and lBufSize 74 equal PTRCGRIH's values, since that table has the same
            // column sizes. siPrimaryIdx 0 selects the only index.
            PTRCGRP_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRP", siNumCol = 5, lRecSize = 50, lBufSize = 74,
                pColumn = PTRCGRP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTRCGRP_idx
            };
        }
    }
}
