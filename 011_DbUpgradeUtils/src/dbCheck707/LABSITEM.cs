/*
 * Builds an in-memory description of the LABSITEM table. The constructor lays out six columns as
 * byte slots, then two index entries keyed by siColId, then a table entry that holds both lists
 * with counts and sizes. GetTableDefn returns that entry once built. A text column of width 31 in
 * the middle shifts every later slot off the ten-byte grid the first columns use.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class LABSITEM
    {
        /// <summary>
        /// Column entries; a slot's start is the previous lEndPos plus two.
        /// </summary>
        public List<stHdrOO4Ocol> LABSITEM_col { get; set; }
        public List<stHdrOO4Oindex> LABSITEM_idx { get; set; }
        public stHdrOO4Otbl LABSITEM_tab { get; set; }

        /// <summary>
        /// Returns LABSITEM_tab as currently set.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABSITEM_tab;
        }
        public LABSITEM()
        {
            LABSITEM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId =         1,
                    szName =         "LabSItem",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         2,
                    szName =         "LabOrder",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         3,
                    szName =         "Item",
                    siType =       2,
                    lPrec =        5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         4,
                    szName =         "Description",
                    siType =       96,
                    lPrec =        30,
                    lBegPos = 30,
                    lEndPos = 61,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId =         5,
                    szName =         "Deleted",
                    siType =       2,
                    lPrec =        5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         6,
                    szName =         "Audit",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                }
            };
            // siColIdxId values are column ids, so reordering or renumbering the columns above
            // needs the same change here.
            LABSITEM_idx = new List<stHdrOO4Oindex>();
            // The key covers LabOrder (id 2) then Item (id 3). lKeyLen is (8 + 2) + (8 + 2) = 20,
            // so Item's smaller lPrec does not shrink it.
            LABSITEM_idx.Add(new stHdrOO4Oindex()
            {
                szTableName =        "LABSITEM",
                siIdxId =        1,
                szName =        "LABSITEM_LABORDER",
                siPrimary =        0,
                siUnique =        0,
                siFldsInKey =        2,
                lKeyLen =        20,
                siColIdxId = new short[] { 2, 3 }
            });
            // Added second, so its zero-based position is 1, which is what siPrimaryIdx refers to.
            LABSITEM_idx.Add(new stHdrOO4Oindex()
            {
                szTableName =        "LABSITEM",
                siIdxId =        2,
                szName =        "LABSITEM_PRIMARY",
                siPrimary =        1,
                siUnique =        1,
                siFldsInKey =        1,
                lKeyLen =        10,
                siColIdxId = new short[] { 1 }
            });
            // lRecSize 83 is Audit's lEndPos 81 plus two. siNumCol 6 and siNumIdx 2 must match the
            // list lengths.
            LABSITEM_tab = new stHdrOO4Otbl()
            {
                szTableName =        "LABSITEM",
                siNumCol =        6,
                lRecSize =        83,
                lBufSize =        106,
                pColumn = LABSITEM_col,
                siNumIdx =        2,
                siPrimaryIdx =        1,
                pIndex = LABSITEM_idx
            };
        }
    }
}
