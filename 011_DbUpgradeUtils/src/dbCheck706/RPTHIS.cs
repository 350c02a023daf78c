/*
 * Holds the layout of a nine-column table with two indexes as fixed values, built once in the
 * constructor and returned through GetTableDefn. Columns sit one after another in a record, each
 * starting two positions past the previous one's lEndPos. The table record repeats the column and
 * index counts and the record size. Adding or removing an entry means updating siNumCol, siNumIdx
 * and lRecSize as well.
 */
namespace DbUpgradeUtils.dbCheck706
    {
    using System;
    using dbCheckShared;
    using System.Collections.Generic;

    public class RPTHIS
        {
        public List<stHdrOO4Ocol> RPTHIS_col { get; set; }

        public List<stHdrOO4Oindex> RPTHIS_idx { get; set; }

        public stHdrOO4Otbl RPTHIS_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
            {
            return RPTHIS_tab;
            }

        public RPTHIS()
            {
            // For siType 1 columns lMaxLen is lPrec + 1 (Description 50 to 51, CustColumns 4000 to
            // 4001), while each siType 2 column takes 8 whatever its lPrec is. DATA, siType 113,
            // follows neither rule: lPrec 1 but lMaxLen 484.
            RPTHIS_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol
                    {
                    // Positions chain through the whole record: CustColumns runs from 93 to 93 +
                    // 4001 = 4094, DATA starts at 4096 and ends at 4096 + 484 = 4580, and Audit
                    // starts at 4582.
                    siColId = 1,
                    szName = "RptHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 3,
                    szName = "Category",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 4,
                    szName = "CustRpt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 5,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 40,
                    lEndPos = 91,
                    lMaxLen = 51
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 6,
                    szName = "CustColumns",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 93,
                    lEndPos = 4094,
                    lMaxLen = 4001
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 7,
                    szName = "DATA",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 4096,
                    lEndPos = 4580,
                    lMaxLen = 484
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4582,
                    lEndPos = 4590,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 9,
                    szName = "Cust_Qry_AutoDec",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4592,
                    lEndPos = 4600,
                    lMaxLen = 8
                    }
                };

            // siColIdxId lists siColId values, one per key field, so its length matches
            // siFldsInKey in both entries.
            RPTHIS_idx = new List<stHdrOO4Oindex>
                {
                new stHdrOO4Oindex
                    {
                    // The primary key is RptHis alone, so lKeyLen 10 is its lMaxLen 8 plus 2. The
                    // second index names no columns, so its siFldsInKey and lKeyLen are both zero.
                    szTableName = "RPTHIS",
                    siIdxId = 1,
                    szName = "RPTHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
                    },
                new stHdrOO4Oindex
                    {
                    szTableName = "RPTHIS",
                    siIdxId = 2,
                    szName = "SYS_IL0000035148C00007$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[]{}
                    }
                };

            // lRecSize 4602 is Cust_Qry_AutoDec's lEndPos 4600 plus 2. lBufSize 4634 is given
            // directly, not computed from the columns. siPrimaryIdx 0 matches the position of
            // RPTHIS_PRIMARY, the entry flagged siPrimary, in the list.
            RPTHIS_tab = new stHdrOO4Otbl
                {
                szTableName = "RPTHIS",
                siNumCol = 9,
                lRecSize = 4602,
                lBufSize = 4634,
                pColumn = RPTHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = RPTHIS_idx
                };
            }
        }

    }
