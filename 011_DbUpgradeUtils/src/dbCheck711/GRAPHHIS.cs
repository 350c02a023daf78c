/*
 * Describes the GRAPHHIS table as fixed literals: seventeen column entries, three index entries,
 * and a table entry that points at both lists with its counts and sizes. The constructor fills the
 * columns, then the indexes, then the table entry, which needs the two lists already assigned;
 * GetTableDefn returns it. Every column here has lMaxLen 8, so the layout has a regular stride of
 * 10, and the record size follows from the last column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Instances share nothing: each constructor call creates new lists and entries with the same
    /// values.
    /// </summary>
    public class GRAPHHIS
    {
        /// <summary>
        /// Ordered by siColId from 1 to 17; the index entries below name columns by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> GRAPHHIS_col { get; set; }

        public List<stHdrOO4Oindex> GRAPHHIS_idx { get; set; }

        /// <summary>
        /// Reassigning GRAPHHIS_col or GRAPHHIS_idx after construction leaves this entry's pColumn
        /// and pIndex as they were, so the three properties can drift apart if they are set
        /// separately.
        /// </summary>
        public stHdrOO4Otbl GRAPHHIS_tab { get; set; }

        /// <summary>
        /// Returns GRAPHHIS_tab as it currently stands, with no rebuild or check.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return GRAPHHIS_tab; }

        public GRAPHHIS()
        {
            // With lMaxLen 8 for every entry and a gap of 2 after each, column n begins at 10 × (n
            // − 1) and ends 8 later: Start, column 8, spans 70 to 78, and TxPTx, column 17, spans
            // 160 to 168. ModifiedDateTime is the only siType 12 entry and keeps the same width.
            GRAPHHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // lEndPos equals lBegPos plus lMaxLen in every entry; lPrec is 5 or 10 here
                    // and does not change the width.
                    siColId = 1,
                    szName = "GraphHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "HistoryType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "PId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Site",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ModifiedDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Start",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "End",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Type",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Status",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Surface",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "TxId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "FillStyle",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 150,
                    lEndPos = 158,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "TxPTx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 160,
                    lEndPos = 168,
                    lMaxLen = 8
                }
            };

            // Each key here is a single column, so each lKeyLen is that column's lMaxLen 8 plus 2,
            // giving 10. Auto is siColId 4 and PId is 5, and neither of those two indexes has
            // siPrimary or siUnique set.
            GRAPHHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siIdxId counts from 1 in list order, so the primary entry, third in the
                    // list, has siIdxId 3.
                    szTableName = @"GRAPHHIS",
                    siIdxId = 1,
                    szName = @"GRAPHHIS_AUTO",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{4}
                },
                new stHdrOO4Oindex
                {
                    szTableName = @"GRAPHHIS",
                    siIdxId = 2,
                    szName = @"GRAPHHIS_PID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{5}
                },
                new stHdrOO4Oindex
                {
                    szTableName = @"GRAPHHIS",
                    siIdxId = 3,
                    szName = @"GRAPHHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
                }
            };

            // siPrimaryIdx is zero-based, so 2 picks GRAPHHIS_PRIMARY, the third entry. lRecSize
            // 170 is TxPTx's lEndPos 168 plus 2, and siNumCol 17 and siNumIdx 3 match the list
            // counts. All of these are literals that must be updated by hand when a column or
            // index changes. lBufSize 266 is a separate literal, larger than lRecSize.
            GRAPHHIS_tab = new stHdrOO4Otbl
            {
                szTableName = @"GRAPHHIS",
                siNumCol = 17,
                lRecSize = 170,
                lBufSize = 266,
                pColumn = GRAPHHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = GRAPHHIS_idx
            };
        }
    }
}
