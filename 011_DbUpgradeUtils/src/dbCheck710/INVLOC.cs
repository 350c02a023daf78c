/*
 * Builds the INVLOC table description: five columns and a single unique primary index on InvLoc.
 * The constructor assembles them into the record that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class INVLOC
    {
        public List<stHdrOO4Ocol> INVLOC_col { get; set; }
        public List<stHdrOO4Oindex> INVLOC_idx { get; set; }
        public stHdrOO4Otbl INVLOC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INVLOC_tab;
        }

        public INVLOC()
        {
            // BarCode, with lPrec 20, gets lMaxLen 21 and spans 52 to 73, so Inactive starts at
            // 75.
            INVLOC_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "InvLoc", siType = 96 ,lPrec = 6 ,lBegPos = 00, lEndPos = 07, lMaxLen = 07},
new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2 ,lPrec = 5 ,lBegPos = 09, lEndPos = 17, lMaxLen = 08},
new stHdrOO4Ocol { siColId = 3, szName = "Name", siType = 1 ,lPrec = 30 ,lBegPos = 19, lEndPos = 50, lMaxLen = 31},
new stHdrOO4Ocol { siColId = 4, szName = "BarCode", siType = 1 ,lPrec = 20 ,lBegPos = 52, lEndPos = 73, lMaxLen = 21},
new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2 ,lPrec = 5 ,lBegPos = 75, lEndPos = 83, lMaxLen = 08},
};

            INVLOC_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is InvLoc's lMaxLen 7 plus 2.
            INVLOC_idx.Add(new stHdrOO4Oindex { szTableName = "INVLOC", siIdxId = 1, szName = "INVLOC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            // lRecSize 85 is Inactive's lEndPos, 83, plus 2. siNumCol 5 must equal the number of
            // entries in INVLOC_col.
            INVLOC_tab = new stHdrOO4Otbl { szTableName = "INVLOC", siNumCol = 5, lRecSize = 85, lBufSize = 98, pColumn = INVLOC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVLOC_idx};
        }
    }
}
