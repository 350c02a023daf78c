/*
 * Gives a fixed description of one table with ten columns and two indexes. The constructor builds
 * the column list, then the index list, then a table record that refers to both, and GetTableDefn
 * hands that record out. Every offset and length is a literal, and nothing is computed or checked
 * at run time, so columns, keys and the record size must be edited together.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class UHEALHIS
    {
        public List<stHdrOO4Ocol> UHEALHIS_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> UHEALHIS_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl UHEALHIS_tab
        {
            get;
            set;
        }
        /// <summary>
        /// Returns the current UHEALHIS_tab. Because the property has a public setter, a caller can
        /// replace the record the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return UHEALHIS_tab;
        }

        public UHEALHIS()
        {
            UHEALHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Column records run in siColId order, each starting two past the previous
                    // lEndPos (0-8, then 10-18). In this list lMaxLen equals lEndPos minus
                    // lBegPos, and for siType 2 it is 8 whatever lPrec is (10 here, 5 on Deleted).
                    // The siType 1 and 96 columns take lPrec plus one (30 → 31, 1000 → 1001), so
                    // Note spans 112 to 1113.
                    siColId = 1,
                    szName = "UHealHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "UHealth",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Health",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 30,
                    lEndPos = 37,
                    lMaxLen = 7
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Category",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 39,
                    lEndPos = 70,
                    lMaxLen = 31
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "ExpiryDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Note",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 112,
                    lEndPos = 1113,
                    lMaxLen = 1001
                 }
            };

            // Two indexes: a unique primary key on column 1 and a non-unique one on column 2.
            // siColIdxId holds siColId values, counted from 1.
            UHEALHIS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 10 is the key column's lMaxLen 8 plus the gap of 2 between columns,
                    // so a wider key column would need this raised.
                    szTableName = "UHEALHIS",
                    siIdxId = 1,
                    szName = "UHEALHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[1]
                    {1 }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "UHEALHIS",
                    siIdxId = 2,
                    szName = "UHEALHIS_UHEALTH",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[1]
                    {2 }
                }
            };

            // Built after both lists so pColumn and pIndex receive them rather than null. siNumCol
            // 10 and siNumIdx 2 repeat the list counts. lRecSize 1115 is Note's lEndPos 1113 plus
            // 2. siPrimaryIdx 0 is the primary index's position in the list, not its siIdxId of 1.
            UHEALHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "UHEALHIS",
                siNumCol = 10,
                lRecSize = 1115,
                lBufSize = 1158,
                pColumn = UHEALHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = UHEALHIS_idx
            };

        }
    }
}
