/*
 * Holds the fixed layout of the INVITDET table: fourteen columns placed at byte offsets within a
 * 140-byte record, two indexes, and a table record assembled from both. The constructor fills the
 * two lists before the table record reads them, and GetTableDefn only returns what was built.
 * InvItem gets a non-unique index, and InvItDet gets the unique primary one.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class INVITDET
    {
        public List<stHdrOO4Ocol> INVITDET_col { get; set; }
        public List<stHdrOO4Oindex> INVITDET_idx { get; set; }
        public stHdrOO4Otbl INVITDET_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INVITDET_tab;
        }

        public INVITDET()
        {
            // Every siType 2 column here takes lMaxLen 8 whatever its lPrec, even 0 for Quantity,
            // CostPerUnit and Count. The siType 1 and 96 columns take lPrec plus one, so Unit is
            // 11 bytes and InvLoc is 7.
            this.INVITDET_col = new List<stHdrOO4Ocol> {
      new stHdrOO4Ocol { siColId = 1, szName = "InvItDet", siType = 2, lPrec = 10, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 2, szName = "InvItem", siType = 2, lPrec = 10, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 4, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 30L, lEndPos = 37L, lMaxLen = 7L },
      new stHdrOO4Ocol { siColId = 5, szName = "Product", siType = 2, lPrec = 10, lBegPos = 39L, lEndPos = 47L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 6, szName = "Quantity", siType = 2, lPrec = 0, lBegPos = 49L, lEndPos = 57L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 7, szName = "Unit", siType = 1, lPrec = 10, lBegPos = 59L, lEndPos = 70L, lMaxLen = 11L },
      new stHdrOO4Ocol { siColId = 8, szName = "ItemsPerUnit", siType = 2, lPrec = 5, lBegPos = 72L, lEndPos = 80L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 9, szName = "CostPerUnit", siType = 2, lPrec = 0, lBegPos = 82L, lEndPos = 90L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 10, szName = "InvAdj", siType = 96, lPrec = 6, lBegPos = 92L, lEndPos = 99L, lMaxLen = 7L },
      new stHdrOO4Ocol { siColId = 11, szName = "Count", siType = 2, lPrec = 0, lBegPos = 101L, lEndPos = 109L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 111L, lEndPos = 119L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 13, szName = "BatchId", siType = 2, lPrec = 10, lBegPos = 121L, lEndPos = 129L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 14, szName = "InvLocTo", siType = 96, lPrec = 6, lBegPos = 131L, lEndPos = 138L, lMaxLen = 7L }
            };
            // The non-unique index comes first, so the primary index is second in the list.
            // siColIdxId holds siColId values, here 2 for InvItem and 1 for InvItDet. Each lKeyLen
            // of 10 is the key column's lMaxLen of 8 plus two.
            this.INVITDET_idx = new List<stHdrOO4Oindex> {
      new stHdrOO4Oindex { szTableName = "INVITDET", siIdxId = 1, szName = "INVITDET_INVITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 2 } },
      new stHdrOO4Oindex { szTableName = "INVITDET", siIdxId = 2, szName = "INVITDET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } }
        };
            // siPrimaryIdx is a zero-based list position, so 1 points at INVITDET_PRIMARY, whose
            // siIdxId is 2. lRecSize 140 is InvLocTo's lEndPos of 138 plus two.
            this.INVITDET_tab = new stHdrOO4Otbl {
        szTableName = "INVITDET",
        siNumCol = 14,
        lRecSize = 140L,
        lBufSize = 198L,
        pColumn = this.INVITDET_col,
        siNumIdx = 2,
        siPrimaryIdx = 1,
        pIndex = this.INVITDET_idx
      };
        }

    }
}
