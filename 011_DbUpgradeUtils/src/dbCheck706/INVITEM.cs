/*
 * Defines the INVITEM table layout: seventeen columns at fixed offsets in a 217-byte record and
 * three indexes, one of them a two-column key. The constructor builds the column list, then the
 * index list, then the table record that is given both, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class INVITEM
    {
        public List<stHdrOO4Ocol> INVITEM_col { get; set; }
        public List<stHdrOO4Oindex> INVITEM_idx { get; set; }
        public stHdrOO4Otbl INVITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INVITEM_tab;
        }

        public INVITEM()
        {
            // ExpiryDate is the only siType 12 column here, with lPrec 1 and lMaxLen 8. RefNumber
            // is the widest column at 51 bytes, from 164 to 215, because a siType 1 column takes
            // its lPrec of 50 plus one.
            this.INVITEM_col = new List<stHdrOO4Ocol> {
      new stHdrOO4Ocol { siColId = 1, szName = "InvItem", siType = 2, lPrec = 10, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 3, szName = "InvRec", siType = 2, lPrec = 10, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 4, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 30L, lEndPos = 37L, lMaxLen = 7L },
      new stHdrOO4Ocol { siColId = 5, szName = "Product", siType = 2, lPrec = 10, lBegPos = 39L, lEndPos = 47L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 6, szName = "Quantity", siType = 2, lPrec = 5, lBegPos = 49L, lEndPos = 57L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 7, szName = "Unit", siType = 1, lPrec = 10, lBegPos = 59L, lEndPos = 70L, lMaxLen = 11L },
      new stHdrOO4Ocol { siColId = 8, szName = "ItemsPerUnit", siType = 2, lPrec = 5, lBegPos = 72L, lEndPos = 80L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 9, szName = "ItemsPerDesc", siType = 1, lPrec = 10, lBegPos = 82L, lEndPos = 93L, lMaxLen = 11L },
      new stHdrOO4Ocol { siColId = 10, szName = "CostPerUnit", siType = 2, lPrec = 0, lBegPos = 95L, lEndPos = 103L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 11, szName = "Balance", siType = 2, lPrec = 0, lBegPos = 105L, lEndPos = 113L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 12, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 115L, lEndPos = 123L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 13, szName = "InvLocFrom", siType = 96, lPrec = 6, lBegPos = 125L, lEndPos = 132L, lMaxLen = 7L },
      new stHdrOO4Ocol { siColId = 14, szName = "InvOrdIt", siType = 2, lPrec = 10, lBegPos = 134L, lEndPos = 142L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 15, szName = "IsException", siType = 2, lPrec = 5, lBegPos = 144L, lEndPos = 152L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 154L, lEndPos = 162L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 17, szName = "RefNumber", siType = 1, lPrec = 50, lBegPos = 164L, lEndPos = 215L, lMaxLen = 51L }
            };
            // For a composite key, lKeyLen sums each key column's lMaxLen plus two.
            // INVITEM_INVLOCKEY covers InvLoc (7) and Product (8), giving 9 + 10 = 19, and its
            // siFldsInKey of 2 equals the length of its siColIdxId array. Product also has its own
            // non-unique key, INVITEM_PRODUCTKEY.
            this.INVITEM_idx = new List<stHdrOO4Oindex> {
      new stHdrOO4Oindex { szTableName = "INVITEM", siIdxId = 1, szName = "INVITEM_INVLOCKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19L, siColIdxId = new short[] { 4, 5 } },
      new stHdrOO4Oindex { szTableName = "INVITEM", siIdxId = 2, szName = "INVITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } },
      new stHdrOO4Oindex { szTableName = "INVITEM", siIdxId = 3, szName = "INVITEM_PRODUCTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 5 } }
        };
            // siPrimaryIdx 1 selects the second list entry, INVITEM_PRIMARY, so reordering the
            // index list would leave it pointing at the wrong index. lRecSize 217 is RefNumber's
            // lEndPos of 215 plus two.
            this.INVITEM_tab = new stHdrOO4Otbl {
        szTableName = "INVITEM",
        siNumCol = 17,
        lRecSize = 217L,
        lBufSize = 290L,
        pColumn = this.INVITEM_col,
        siNumIdx = 3,
        siPrimaryIdx = 1,
        pIndex = this.INVITEM_idx
      };
        }

    }
}
