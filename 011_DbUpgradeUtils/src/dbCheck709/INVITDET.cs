/*
 * Describes the INVITDET table as in-memory metadata: fourteen columns with type codes and byte
 * offsets, two indexes, and a header that references both lists. The constructor fills the column
 * list first, then the index list, and only then the header, because the header copies both list
 * references and would get null if built earlier. GetTableDefn simply returns that header. Here
 * the primary index is not first in the list, so siPrimaryIdx has to point at position 1.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class INVITDET

    {

        public List<dbCheckShared.stHdrOO4Ocol> INVITDET_col { get; set; }


        /// <summary>
        /// Two entries: a non-unique index on InvItem and the primary index on InvItDet.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> INVITDET_idx { get; set; }


        /// <summary>
        /// siNumCol 14 and siNumIdx 2 equal the list counts, and lRecSize 140 is InvLocTo's lEndPos
        /// 138 plus 2. lBufSize 198 is set as its own literal.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl INVITDET_tab { get; set; }


        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INVITDET_tab;
        }

        public INVITDET()
        {
            var colList = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Slots follow each other with a two-byte gap: InvItDet ends at 8 and InvItem
                    // starts at 10. siType 2 columns take 8 bytes whatever their lPrec, siType 96
                    // columns take 7, and the siType 1 Unit takes lPrec plus one, so 11. Inserting
                    // a column means shifting the lBegPos and lEndPos of every later one and
                    // updating lRecSize.
                    siColId = 1,
                    szName = "InvItDet",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "InvItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "InvLoc",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 30,
                    lEndPos = 37,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Product",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Quantity",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Unit",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 59,
                    lEndPos = 70,
                    lMaxLen = 11
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "ItemsPerUnit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "CostPerUnit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "InvAdj",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 92,
                    lEndPos = 99,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Count",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 101,
                    lEndPos = 109,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 111,
                    lEndPos = 119,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "BatchId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 121,
                    lEndPos = 129,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "InvLocTo",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 131,
                    lEndPos = 138,
                    lMaxLen = 7
                }
            };
            // Must be set before the header, which takes this property as pColumn.
            INVITDET_col = colList;

            var idxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // Non-unique index over InvItem (siColId 2), listed first. Its lKeyLen 10 is that
            // column's 8 bytes plus 2.
            idxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "INVITDET", siIdxId = 1, szName = "INVITDET_INVITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The unique primary index sits at list position 1 although its siIdxId is 2, which is
            // why the header uses siPrimaryIdx 1. Reordering these Add calls would require
            // changing that value.
            idxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "INVITDET", siIdxId = 2, szName = "INVITDET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // In both entries siFldsInKey equals the length of siColIdxId, here 1.
            INVITDET_idx = idxList;

            //type stHdrOO4Otbl 
            INVITDET_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "INVITDET", siNumCol = 14, lRecSize = 140, lBufSize = 198, pColumn = INVITDET_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = INVITDET_idx };
        }
    }
}
