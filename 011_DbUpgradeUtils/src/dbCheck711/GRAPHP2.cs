/*
 * Describes the GRAPHP2 table as fixed literals: fourteen column entries, three index entries, and
 * a table entry built last from both lists with its counts and sizes, which GetTableDefn returns.
 * The columns carry the same names, siType and lPrec, in the same order, as GRAPHHIS columns 4 to
 * 17. Here each siColId is lower by 3 and every position is lower by 30.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each construction creates fresh lists with identical values.
    /// </summary>
    public class GRAPHP2
    {
        /// <summary>
        /// Ordered by siColId from 1 to 14, and index keys refer to these ids, so TxId is 11 here
        /// but 14 in GRAPHHIS.
        /// </summary>
        public List<stHdrOO4Ocol> GRAPHP2_col { get; set; }

        public List<stHdrOO4Oindex> GRAPHP2_idx { get; set; }

        /// <summary>
        /// Setting a new list on GRAPHP2_col or GRAPHP2_idx later does not reach this entry's
        /// pColumn or pIndex.
        /// </summary>
        public stHdrOO4Otbl GRAPHP2_tab { get; set; }

        /// <summary>
        /// Returns GRAPHP2_tab as currently assigned; it is set in the constructor, so it is null
        /// only if a caller sets it so.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return GRAPHP2_tab; }

        public GRAPHP2()
        {
            // Every entry is 8 long with a gap of 2, so column n spans from 10 × (n − 1) to that
            // plus 8: Surface, column 10, spans 90 to 98, and TxPTx, column 14, spans 130 to 138.
            // ModifiedDateTime, the only siType 12 entry, has the same width.
            GRAPHP2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Site",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ModifiedDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Start",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "End",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Type",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Status",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Surface",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "TxId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "FillStyle",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "TxPTx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                }
            };

            // GRAPHP2_PId is a three-column key over PId, Site and ModifiedDateTime, in that
            // order, so its lKeyLen is 3 × (8 + 2) = 30. The single-column keys get 10.
            GRAPHP2_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Only the second entry has siPrimary and siUnique set; the other two have
                    // both at 0.
                    szTableName = @"GRAPHP2",
                    siIdxId = 1,
                    szName = @"GRAPHP2_PId",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[]{2, 3, 4}
                },
                new stHdrOO4Oindex
                {
                    szTableName = @"GRAPHP2",
                    siIdxId = 2,
                    szName = @"GRAPHP2_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
                },
                new stHdrOO4Oindex
                {
                    szTableName = @"GRAPHP2",
                    siIdxId = 3,
                    szName = @"GRAPHP2_TxId",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{11}
                }
            };

            // Built after both lists so that pColumn and pIndex are not null. siPrimaryIdx 1 is
            // the zero-based list position of GRAPHP2_PRIMARY, not its siIdxId 2. lRecSize 140 is
            // TxPTx's lEndPos 138 plus 2, and siNumCol 14 and siNumIdx 3 match the list counts.
            // These are literals, so changing a list means updating them. lBufSize 218 is a
            // literal of its own.
            GRAPHP2_tab = new stHdrOO4Otbl
            {
                szTableName = @"GRAPHP2",
                siNumCol = 14,
                lRecSize = 140,
                lBufSize = 218,
                pColumn = GRAPHP2_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = GRAPHP2_idx
            };
        }
    }
}
