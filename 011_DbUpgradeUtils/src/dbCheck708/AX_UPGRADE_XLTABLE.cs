/*
 * Builds an in-memory description of the AX_UPGRADE_XLTABLE table: four column layouts with their
 * byte offsets inside a record, and a table header that has no index. The constructor fills
 * everything, and GetTableDefn hands back the header.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils.dbCheck708;

namespace DbUpgradeUtils.dbCheck708
{
    public class AX_UPGRADE_XLTABLE
    {
        public List<stHdrOO4Ocol> AX_UPGRADE_XLTABLE_col { get; set; }
        public List<stHdrOO4Oindex> AX_UPGRADE_XLTABLE_idx { get; set; }
        public stHdrOO4Otbl AX_UPGRADE_XLTABLE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_XLTABLE_tab;
        }

        public AX_UPGRADE_XLTABLE()
        {
            // Each column ends at lBegPos + lMaxLen, and the next column starts two bytes later.
            // For example, TableName ends at 256 and State spans 258 to 266.
            AX_UPGRADE_XLTABLE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="TableName", siType=1, lPrec=255, lBegPos=0, lEndPos=256, lMaxLen=256 },
                new stHdrOO4Ocol{ siColId=2, szName="State", siType=2, lPrec=5, lBegPos=258, lEndPos=266, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=3, szName="DateTime", siType=12, lPrec=1, lBegPos=268, lEndPos=276, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=4, szName="InsertClause", siType=1, lPrec=255, lBegPos=278, lEndPos=534, lMaxLen=256 }
            };

            
            // lRecSize 536 is the last column's end (534) plus two. With no index, pIndex is null
            // and AX_UPGRADE_XLTABLE_idx is never assigned.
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
