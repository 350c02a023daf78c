/*
 * Describes the INVITDET table: fourteen column entries laid out back to back, two indexes, and a
 * table record that the constructor builds last from those lists and GetTableDefn returns. The
 * lists must be assigned before the table record, because the record's pColumn and pIndex take the
 * property values at that point and would otherwise be null.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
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
            // Offsets advance as lBegPos = previous lEndPos + 2, from InvItDet at 0–8 through
            // InvLocTo at 131–138; a column added or widened shifts every later lBegPos and
            // lEndPos as well as the table's lRecSize.
            INVITDET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "InvItDet", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "InvItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "Product", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Quantity", siType = 2, lPrec = 0, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Unit", siType = 1, lPrec = 10, lBegPos = 59, lEndPos = 70, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 8, szName = "ItemsPerUnit", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "CostPerUnit", siType = 2, lPrec = 0, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "InvAdj", siType = 96, lPrec = 6, lBegPos = 92, lEndPos = 99, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 11, szName = "Count", siType = 2, lPrec = 0, lBegPos = 101, lEndPos = 109, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 111, lEndPos = 119, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "BatchId", siType = 2, lPrec = 10, lBegPos = 121, lEndPos = 129, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "InvLocTo", siType = 96, lPrec = 6, lBegPos = 131, lEndPos = 138, lMaxLen = 7 }
            };
            // The non-unique InvItem key comes first and the primary key second; both keys are one
            // column of lMaxLen 8, giving lKeyLen 8 + 2 = 10.
            INVITDET_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "INVITDET", siIdxId = 1, szName = "INVITDET_INVITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "INVITDET", siIdxId = 2, szName = "INVITDET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // siPrimaryIdx is a zero-based position in pIndex, so 1 selects INVITDET_PRIMARY, the
            // second entry, not the index whose siIdxId is 1; lRecSize 140 is the last lEndPos 138
            // plus two.
            INVITDET_tab = new stHdrOO4Otbl { szTableName = "INVITDET", siNumCol = 14, lRecSize = 140, lBufSize = 198, pColumn = INVITDET_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = INVITDET_idx };
        }
    }
}
