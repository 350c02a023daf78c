/*
 * Describes the unindexed, four-column AX_UPGRADE_XLTABLE table; the constructor lays out the
 * columns, then a header over them, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class AX_UPGRADE_XLTABLE
    {
        public List<stHdrOO4Ocol> AX_UPGRADE_XLTABLE_col { get; set; }
        /// <summary>
        /// Stays null because no index is defined for this table.
        /// </summary>
        public List<stHdrOO4Oindex> AX_UPGRADE_XLTABLE_idx { get; set; }
        public stHdrOO4Otbl AX_UPGRADE_XLTABLE_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_XLTABLE_tab;
        }
        public AX_UPGRADE_XLTABLE()
        {
            // TableName and InsertClause each take lMaxLen 256 from lPrec 255, so their slots run
            // 0 to 256 and 278 to 534; State starts at 258, two bytes after TableName ends.
            AX_UPGRADE_XLTABLE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "TableName", siType = 1, lPrec = 255 , lBegPos = 0, lEndPos = 256, lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 2, szName = "State", siType = 2, lPrec = 5 , lBegPos = 258, lEndPos = 266, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "DateTime", siType = 12, lPrec = 1 , lBegPos = 268, lEndPos = 276, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "InsertClause", siType = 1, lPrec = 255 , lBegPos = 278, lEndPos = 534, lMaxLen = 256 },
            };
            // lRecSize 536 is InsertClause's lEndPos 534 plus 2.
            AX_UPGRADE_XLTABLE_tab = new stHdrOO4Otbl
            {
                szTableName = "AX_UPGRADE_XLTABLE",
                siNumCol = 4,
                lRecSize = 536,
                lBufSize = 550,
                pColumn = AX_UPGRADE_XLTABLE_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
}
