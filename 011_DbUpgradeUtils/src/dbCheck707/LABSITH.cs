/*
 * Builds an in-memory description of the LABSITH table. It has seven columns, among them LabSItem,
 * LabOrder and Item, a text Description and the Deleted and Audit columns. The constructor fills
 * the column list, then three index entries naming columns by siColId, then a table entry that
 * takes both lists with counts and sizes. GetTableDefn returns that entry. Column ids here differ
 * from LABSITEM's, since LabOrder is id 3 and not 2, so index column arrays cannot be copied
 * between the two.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class LABSITH
    {
        public List<stHdrOO4Ocol> LABSITH_col { get; set; }
        public List<stHdrOO4Oindex> LABSITH_idx { get; set; }
        public stHdrOO4Otbl LABSITH_tab { get; set; }

        /// <summary>
        /// Returns LABSITH_tab with no further work.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABSITH_tab;
        }
        public LABSITH()
        {
            LABSITH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // The first three columns each take an eight-byte slot at 0, 10 and 20.
                    siColId =         1,
                    szName =         "LabSItH",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         2,
                    szName =         "LabSItem",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         3,
                    szName =         "LabOrder",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         4,
                    szName =         "Item",
                    siType =       2,
                    lPrec =        5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         5,
                    szName =         "Description",
                    siType =       96,
                    lPrec =        30,
                    lBegPos = 40,
                    lEndPos = 71,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId =         6,
                    szName =         "Deleted",
                    siType =       2,
                    lPrec =        5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         7,
                    szName =         "Audit",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                }
            };
            // The add order fixes list positions 0, 1 and 2, and siPrimaryIdx relies on the
            // primary being at 2.
            LABSITH_idx = new List<stHdrOO4Oindex>();
            // Column id 7 is Audit, the last entry in LABSITH_col.
            LABSITH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName =        "LABSITH",
                siIdxId =        1,
                szName =        "LABSITH_AUDIT",
                siPrimary =        0,
                siUnique =        0,
                siFldsInKey =        1,
                lKeyLen =        10,
                siColIdxId = new short[] { 7 }
            });
            // Column id 3 is LabOrder in this table; one field gives lKeyLen 8 + 2 = 10.
            LABSITH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName =        "LABSITH",
                siIdxId =        2,
                szName =        "LABSITH_LABORDER",
                siPrimary =        0,
                siUnique =        0,
                siFldsInKey =        1,
                lKeyLen =        10,
                siColIdxId = new short[] { 3 }
            });
            // Keyed on column 1 alone and flagged both primary and unique.
            LABSITH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName =        "LABSITH",
                siIdxId =        3,
                szName =        "LABSITH_PRIMARY",
                siPrimary =        1,
                siUnique =        1,
                siFldsInKey =        1,
                lKeyLen =        10,
                siColIdxId = new short[] { 1 }
            });
            // siNumCol 7 and siNumIdx 3 are counted by hand and must track the lists. siPrimaryIdx
            // 2 is LABSITH_PRIMARY's zero-based position, one less than its siIdxId 3.
            LABSITH_tab = new stHdrOO4Otbl()
            {
                szTableName =        "LABSITH",
                siNumCol =        7,
                lRecSize =        93,
                lBufSize =        122,
                pColumn = LABSITH_col,
                siNumIdx =        3,
                siPrimaryIdx =        2,
                pIndex = LABSITH_idx
            };
        }
    }
}
