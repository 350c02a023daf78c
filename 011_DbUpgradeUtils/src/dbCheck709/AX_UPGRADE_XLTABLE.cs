/*
 * Describes the AX_UPGRADE_XLTABLE table as four column entries plus a table record that points at
 * that same list, with no index. GetTableDefn returns the record the constructor builds.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

// WARNING: Don't Edit
// This Table's Data Structure was generate by ConvertODBCTables Utility

namespace DbUpgradeUtils.dbCheck709
{
    public class AX_UPGRADE_XLTABLE
    {
        public List<stHdrOO4Ocol>  AX_UPGRADE_XLTABLE_col { get; set; }       
        public List<stHdrOO4Oindex>  AX_UPGRADE_XLTABLE_idx { get; set; }       
        public stHdrOO4Otbl   AX_UPGRADE_XLTABLE_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_XLTABLE_tab;
        }

        public AX_UPGRADE_XLTABLE()
        {

            // Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts 2 past
            // that end: TableName runs 0+256=256, so State begins at 258, and InsertClause ends at
            // 534.
            AX_UPGRADE_XLTABLE_col = new List<stHdrOO4Ocol>() {
             new stHdrOO4Ocol { siColId = 1, szName = "TableName", siType = 1, lPrec = 255L, lBegPos = 0L, lEndPos = 256L, lMaxLen = 256L },
             new stHdrOO4Ocol { siColId = 2, szName = "State", siType = 2, lPrec = 5L, lBegPos = 258L, lEndPos = 266L, lMaxLen = 8L },
             new stHdrOO4Ocol { siColId = 3, szName = "DateTime", siType = 12, lPrec = 1L, lBegPos = 268L, lEndPos = 276L, lMaxLen = 8L },
             new stHdrOO4Ocol { siColId = 4, szName = "InsertClause", siType = 1, lPrec = 255L, lBegPos = 278L, lEndPos = 534L, lMaxLen = 256L }};
            // lRecSize 536 is 534 plus 2, while lBufSize 550 is stored as given and not computed
            // from the columns here.
            AX_UPGRADE_XLTABLE_tab = new stHdrOO4Otbl { szTableName = "AX_UPGRADE_XLTABLE", siNumCol = 4, lRecSize = 536L, lBufSize = 550L, pColumn = AX_UPGRADE_XLTABLE_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null };
        }
    }
}
