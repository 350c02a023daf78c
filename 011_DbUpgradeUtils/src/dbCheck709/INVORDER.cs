/*
 * Builds the in-memory definition of the INVORDER table: seventeen columns with type codes and
 * byte offsets, one unique primary index on InvOrder, and a header that references both lists.
 * Everything is created in the constructor, columns first, then the index, then the header, since
 * the header reads the two properties and would otherwise get null. GetTableDefn returns that
 * header without recomputing anything, so later edits show through it only if the same list
 * objects are changed in place.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class INVORDER

    {

        /// <summary>
        /// Ordered by siColId 1 to 17, so a column's list position is its siColId minus one.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> INVORDER_col { get; set; }


        /// <summary>
        /// One index only. Its siIdxId is 1-based, while the header's siPrimaryIdx is a 0-based
        /// list position.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> INVORDER_idx { get; set; }


        /// <summary>
        /// siNumCol 17 and siNumIdx 1 match the list counts, and lRecSize 170 is Audit's lEndPos
        /// 168 plus 2. lBufSize 250 is a separate literal.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl INVORDER_tab { get; set; }


        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INVORDER_tab;
        }

        public INVORDER()
        {
            // siType 2 columns with lPrec 5, such as Inactive and Recurs, and with lPrec 10, such
            // as Vendor and Audit, all take 8 bytes, so lPrec does not change the width for that
            // type.
            var colList = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // For every entry, lBegPos is the previous lEndPos plus 2, and lMaxLen is
                    // lEndPos minus lBegPos. The siType 96 entries InvLoc, InvLocFrom and InvOType
                    // are 7 bytes with lPrec 6, the siType 12 Date and EndDate are 8 with lPrec 1,
                    // and the siType 1 PONumber is lPrec 10 plus one. Adding or widening a column
                    // shifts every later offset and lRecSize.
                    siColId = 1,
                    szName = "InvOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "IsExternal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "InvLoc",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Vendor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "PONumber",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 50,
                    lMaxLen = 11
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "InvLocFrom",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 52,
                    lEndPos = 59,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "InvOType",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 61,
                    lEndPos = 68,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "SpecialOrder",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Recurs",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Cycle",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "CycleCnt",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "ApprovalUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "ParentOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 150,
                    lEndPos = 158,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 160,
                    lEndPos = 168,
                    lMaxLen = 8
                }
            };
            // Assigned before the header, which stores this list as pColumn.
            INVORDER_col = colList;

            var idxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // Key on siColId 1, InvOrder, whose 8 bytes plus 2 give lKeyLen 10. siFldsInKey 1
            // matches the one-element array.
            idxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "INVORDER", siIdxId = 1, szName = "INVORDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Set before the header. As the single entry it sits at position 0, which siPrimaryIdx
            // 0 in the header selects.
            INVORDER_idx = idxList;

            //type stHdrOO4Otbl 
            INVORDER_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "INVORDER", siNumCol = 17, lRecSize = 170, lBufSize = 250, pColumn = INVORDER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVORDER_idx };
        }
    }
}
