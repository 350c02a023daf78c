/*
 * Supplies the INVITDET table definition: fourteen column descriptors with chained offsets, a
 * non-unique index on InvItem and a unique primary index on InvItDet, all gathered into one table
 * record. The constructor does all the building and GetTableDefn only returns the result, so the
 * record is ready as soon as the object exists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class INVITDET
    {
        public List<stHdrOO4Ocol> INVITDET_col { get; set; }
        public List<stHdrOO4Oindex> INVITDET_idx { get; set; }
        public stHdrOO4Otbl INVITDET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INVITDET_tab;
        }

        public INVITDET()
        {
            // Offsets chain from one column to the next: Unit ends at 70, so ItemsPerUnit starts
            // at 72. Inserting or widening a column means shifting every later lBegPos and
            // lEndPos, as well as lRecSize.
            INVITDET_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "InvItDet", siType = 2 ,lPrec = 10 ,lBegPos = 00, lEndPos = 08, lMaxLen = 08},
new stHdrOO4Ocol { siColId = 2, szName = "InvItem", siType = 2 ,lPrec = 10 ,lBegPos = 10, lEndPos = 18, lMaxLen = 08},
new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2 ,lPrec = 5 ,lBegPos = 20, lEndPos = 28, lMaxLen = 08},
new stHdrOO4Ocol { siColId = 4, szName = "InvLoc", siType = 96 ,lPrec = 6 ,lBegPos = 30, lEndPos = 37, lMaxLen = 07},
new stHdrOO4Ocol { siColId = 5, szName = "Product", siType = 2 ,lPrec = 10 ,lBegPos = 39, lEndPos = 47, lMaxLen = 08},
new stHdrOO4Ocol { siColId = 6, szName = "Quantity", siType = 2 ,lPrec = 0 ,lBegPos = 49, lEndPos = 57, lMaxLen = 08},
new stHdrOO4Ocol { siColId = 7, szName = "Unit", siType = 1 ,lPrec = 10 ,lBegPos = 59, lEndPos = 70, lMaxLen = 11},
new stHdrOO4Ocol { siColId = 8, szName = "ItemsPerUnit", siType = 2 ,lPrec = 5 ,lBegPos = 72, lEndPos = 80, lMaxLen = 08},
new stHdrOO4Ocol { siColId = 9, szName = "CostPerUnit", siType = 2 ,lPrec = 0 ,lBegPos = 82, lEndPos = 90, lMaxLen = 08},
new stHdrOO4Ocol { siColId = 10, szName = "InvAdj", siType = 96 ,lPrec = 6 ,lBegPos = 92, lEndPos = 99, lMaxLen = 07},
new stHdrOO4Ocol { siColId = 11, szName = "Count", siType = 2 ,lPrec = 0 ,lBegPos = 101, lEndPos = 109, lMaxLen = 08},
new stHdrOO4Ocol { siColId = 12, szName = "Audit", siType = 2 ,lPrec = 10 ,lBegPos = 111, lEndPos = 119, lMaxLen = 08},
new stHdrOO4Ocol { siColId = 13, szName = "BatchId", siType = 2 ,lPrec = 10 ,lBegPos = 121, lEndPos = 129, lMaxLen = 08},
new stHdrOO4Ocol { siColId = 14, szName = "InvLocTo", siType = 96 ,lPrec = 6 ,lBegPos = 131, lEndPos = 138, lMaxLen = 07},
};

            // Index order matters here: INVITEMKEY is added first, so the primary index ends up at
            // list position 1.
            INVITDET_idx = new List<stHdrOO4Oindex>();
            // With siPrimary 0 and siUnique 0, this key on InvItem (siColId 2) is not marked
            // unique. lKeyLen 10 is that column's lMaxLen 8 plus 2.
            INVITDET_idx.Add(new stHdrOO4Oindex { szTableName = "INVITDET", siIdxId = 1, szName = "INVITDET_INVITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2}});
INVITDET_idx.Add(new stHdrOO4Oindex { szTableName = "INVITDET", siIdxId = 2, szName = "INVITDET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // siPrimaryIdx 1 points at INVITDET_PRIMARY, the second list entry, even though its
            // siIdxId is 2. lRecSize 140 is the last lEndPos, 138, plus 2.
            INVITDET_tab = new stHdrOO4Otbl { szTableName = "INVITDET", siNumCol = 14, lRecSize = 140, lBufSize = 198, pColumn = INVITDET_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = INVITDET_idx};
        }
    }
}
