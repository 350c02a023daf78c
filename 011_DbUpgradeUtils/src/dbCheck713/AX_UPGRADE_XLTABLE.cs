/*
 * Builds a fixed, in-code description of the AX_UPGRADE_XLTABLE table: four columns with their
 * byte offsets, and no index. The constructor must build the column list before the table header,
 * because the header's pColumn takes that list. GetTableDefn then returns the header as built.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck713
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
            // Offsets run in column order. Each lEndPos is lBegPos plus lMaxLen, and the next
            // column starts two bytes later: TableName runs 0 to 256, State 258 to 266, DateTime
            // from 268. For the two text columns, lMaxLen is lPrec plus one (255 to 256).
            AX_UPGRADE_XLTABLE_col = new List<stHdrOO4Ocol>
            {

               
                new stHdrOO4Ocol(){  siColId = 1, szName = "TableName", siType =  1, lPrec =        255, lBegPos =          0, lEndPos =          256, lMaxLen =        256 } ,
                new stHdrOO4Ocol(){  siColId = 2, szName = "State", siType =  2, lPrec =        5, lBegPos =          258, lEndPos =         266, lMaxLen =        8 } ,
                new stHdrOO4Ocol(){  siColId = 3, szName = "DateTime", siType =  12, lPrec =        1, lBegPos =          268, lEndPos =         276, lMaxLen =        8 } ,
                new stHdrOO4Ocol(){  siColId = 4, szName = "InsertClause", siType =  1, lPrec =        255, lBegPos =          278, lEndPos =         534, lMaxLen =       256 },
             

            };

            // lRecSize 536 is InsertClause's lEndPos 534 plus 2. siNumCol and lBufSize are written
            // by hand, not computed, so siNumCol must be kept equal to the four list entries when
            // a column changes.
            AX_UPGRADE_XLTABLE_tab = new stHdrOO4Otbl()
            {
                szTableName = "AX_UPGRADE_XLTABLE",
                siNumCol = 4,
                lRecSize = 536,
                lBufSize = 550,
                pColumn = AX_UPGRADE_XLTABLE_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            } ;
        }
    }
}
