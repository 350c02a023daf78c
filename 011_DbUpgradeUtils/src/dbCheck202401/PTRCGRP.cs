/*
 * Defines table PTRCGRP as data: five type 2 columns, a single primary index and a header that the
 * constructor assembles and GetTableDefn returns. Its header sizes, 50 and 74, are the same as
 * PTRCGRIH's, even though it has one index fewer.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTRCGRP
    {
        /// <summary>
        /// The columns follow a fixed ten-position stride: each lEndPos is its lBegPos plus 8, and
        /// the next column starts two positions later, so Audit ends at 48.
        /// </summary>
        public List<stHdrOO4Ocol> PTRCGRP_col { get; set; } = new List<stHdrOO4Ocol>()
        {
      new stHdrOO4Ocol { siColId = 1, szName = "PtRcGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 3, szName = "RcGroup", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }    
        };
        /// <summary>
        /// The unique primary key is PtRcGrp alone (column 1), and its lKeyLen equals that column's
        /// lPrec of 10.
        /// </summary>
        public List<stHdrOO4Oindex> PTRCGRP_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex { szTableName= "PTRCGRP", siIdxId = 1, szName = "PTRCGRP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
        };

        public stHdrOO4Otbl PTRCGRP_tab { get; set; }

        public PTRCGRP()
        {
            // If either list above changes, siNumCol (5) and siNumIdx (1) must be updated to
            // match.
            PTRCGRP_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRP",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTRCGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRCGRP_idx,
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRP_tab;
        }
    }
}
