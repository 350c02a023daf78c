/*
 * Builds the INVITEM table definition: seventeen columns laid out at fixed byte offsets, three
 * indexes, and a header that points at both lists. All of these are created once in the
 * constructor and returned by GetTableDefn. The order inside the constructor matters, since the
 * header is initialised from INVITEM_col and INVITEM_idx and would otherwise receive null. Of the
 * three indexes only one is unique and primary, and it is the second entry, so the header's
 * siPrimaryIdx is 1 rather than 0.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class INVITEM

    {

        /// <summary>
        /// Ordered by siColId 1 to 17, so a column's list position is its siColId minus one.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> INVITEM_col { get; set; }


        /// <summary>
        /// Three indexes, whose siIdxId values 1 to 3 follow list order.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> INVITEM_idx { get; set; }


        /// <summary>
        /// siNumCol 17 and siNumIdx 3 match the list counts, and lRecSize 217 is RefNumber's
        /// lEndPos 215 plus 2. lBufSize 290 is given as its own literal.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl INVITEM_tab { get; set; }


        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header set by the constructor; nothing is recomputed on each call.
            return INVITEM_tab;
        }

        public INVITEM()
        {
            var colList = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // Each slot begins two bytes after the previous lEndPos, and lMaxLen equals
                    // lEndPos minus lBegPos. By type code: siType 2 is 8 bytes, siType 96 is 7
                    // with lPrec 6, siType 12 is 8 with lPrec 1, and siType 1 is lPrec plus one,
                    // so RefNumber's 50 becomes 51 at 164 to 215. Changing any width means
                    // recomputing all later offsets and lRecSize.
                    siColId = 1,
                    szName = "InvItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "InvRec",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "InvLoc",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 30,
                    lEndPos = 37,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Product",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Quantity",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Unit",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 59,
                    lEndPos = 70,
                    lMaxLen = 11
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "ItemsPerUnit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "ItemsPerDesc",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 82,
                    lEndPos = 93,
                    lMaxLen = 11
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "CostPerUnit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 95,
                    lEndPos = 103,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "Balance",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "ExpiryDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "InvLocFrom",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 125,
                    lEndPos = 132,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "InvOrdIt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 134,
                    lEndPos = 142,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "IsException",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 144,
                    lEndPos = 152,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 154,
                    lEndPos = 162,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "RefNumber",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 164,
                    lEndPos = 215,
                    lMaxLen = 51
                }
            };
            // Set before the header, which takes this list as pColumn.
            INVITEM_col = colList;

            var idxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // Composite non-unique key over siColId 4 and 5, InvLoc and Product. siColIdxId uses
            // column ids, not list positions, and lKeyLen 19 is (7 + 2) + (8 + 2). siFldsInKey 2
            // must match the array length.
            idxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "INVITEM", siIdxId = 1, szName = "INVITEM_INVLOCKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 4, 5 } });
            // Unique primary index on InvItem at list position 1, referenced by siPrimaryIdx 1 in
            // the header. Moving this entry changes that value.
            idxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "INVITEM", siIdxId = 2, szName = "INVITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Second non-unique key, on Product alone. Its 8 bytes plus 2 give lKeyLen 10, as for
            // the primary key.
            idxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "INVITEM", siIdxId = 3, szName = "INVITEM_PRODUCTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            // Set before the header, which uses this list as pIndex.
            INVITEM_idx = idxList;

            //type stHdrOO4Otbl 
            INVITEM_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "INVITEM", siNumCol = 17, lRecSize = 217, lBufSize = 290, pColumn = INVITEM_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = INVITEM_idx };
        }
    }
}
