/*
 * Builds the layout of the TRXCONT table in memory: seven column entries, five index entries and a
 * table entry that references both lists. Unlike the other tables here, the primary index is not
 * the first entry, and it keys on the TrxCont column rather than the leading column. The
 * constructor fills columns, then indexes, then the table. GetTableDefn returns the table entry,
 * so list edits made through the properties are seen by its callers too.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class TRXCONT
    {
        public List<stHdrOO4Ocol> TRXCONT_col { get; set; }
        public List<stHdrOO4Oindex> TRXCONT_idx { get; set; }
        /// <summary>
        /// Shares the column and index list objects set in the constructor; assigning new lists to
        /// TRXCONT_col or TRXCONT_idx later does not update it.
        /// </summary>
        public stHdrOO4Otbl TRXCONT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXCONT_tab;
        }

        /// <summary>
        /// The table entry must be built after both lists, because its initializer copies their
        /// current references.
        /// </summary>
        public TRXCONT()
        {
            // The column offsets keep the same spacing of 2 between entries even where lengths
            // vary. Site runs from 30 to 34 (4 long), so TrxCont starts at 36. Procedure and Site
            // are siType 96, with lMaxLen equal to lPrec plus 1 (8 and 4).
            TRXCONT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Contract",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Site",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 30,
                    lEndPos = 34,
                    lMaxLen = 4
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "TrxCont",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 36,
                    lEndPos = 44,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ConsentType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 46,
                    lEndPos = 54,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "PtLetter",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 56,
                    lEndPos = 64,
                    lMaxLen = 8
                }
            };

            // Four of the five indexes are non-unique single-column lookups. TRXCONT_TRXPROCEDURE
            // combines OrigRecNo and Procedure (siColId 1 and 3), giving lKeyLen 2 × 10 = 20. Only
            // TRXCONT_PRIMARY has siPrimary and siUnique set.
            TRXCONT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siIdxId runs 1 to 5 in list order; the table entry's siPrimaryIdx depends on
                    // that order.
                    szTableName = "TRXCONT",
                    siIdxId = 1,
                    szName = "TRXCONT_CONTRACT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {2}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TRXCONT",
                    siIdxId = 2,
                    szName = "TRXCONT_ORIGRECNO",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TRXCONT",
                    siIdxId = 3,
                    szName = "TRXCONT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {5}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TRXCONT",
                    siIdxId = 4,
                    szName = "TRXCONT_PTLETTER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {7}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TRXCONT",
                    siIdxId = 5,
                    szName = "TRXCONT_TRXPROCEDURE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] {1, 3}
                }
            };

            // siPrimaryIdx 2 is the 0-based position of TRXCONT_PRIMARY (siIdxId 3) in the list.
            // Inserting or removing an index ahead of it shifts that position. lRecSize is
            // PtLetter's end, 64, plus 2, giving 66.
            TRXCONT_tab = new stHdrOO4Otbl
            {
                szTableName = "TRXCONT",
                siNumCol = 7,
                lRecSize = 66,
                lBufSize = 90,
                pColumn = TRXCONT_col,
                siNumIdx = 5,
                siPrimaryIdx = 2,
                pIndex = TRXCONT_idx
            };
        }
    }
}
