/*
 * Builds a literal description of the TRXCONT table in the constructor: 7 column descriptors, 5
 * index descriptors of which one is primary and unique, and a table descriptor that refers to both
 * lists and is returned by GetTableDefn. The lists are assigned before the table descriptor reads
 * them.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class TRXCONT
    {
        /// <summary>
        /// Column ids 1 to 7 here are what every siColIdxId array below refers to; column 4, Site,
        /// and column 6, ConsentType, belong to no index.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TRXCONT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TRXCONT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl TRXCONT_tab { get; set; }
        /// <summary>
        /// Returns whatever TRXCONT_tab holds now, which is the constructor's descriptor unless a
        /// caller has assigned another through the public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TRXCONT_tab;
        }
        public TRXCONT()
        {
            // Columns keep a 2-byte gap between byte ranges even where widths differ: Site spans
            // 30 to 34 and TrxCont starts at 36. The two siType 96 columns are one byte longer
            // than lPrec (Procedure 7 to 8, Site 3 to 4), while siType 2 columns are 8 bytes at
            // lPrec 5 or 10.
            TRXCONT_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Contract",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Site",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 30,
                    lEndPos = 34,
                    lMaxLen = 4,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "TrxCont",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 36,
                    lEndPos = 44,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ConsentType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 46,
                    lEndPos = 54,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "PtLetter",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 56,
                    lEndPos = 64,
                    lMaxLen = 8,
                }
            };
            // Indexes are listed by siIdxId 1 to 5, not primary first, and four are non-unique.
            // TRXCONT_TRXPROCEDURE keys on columns 1 then 3 (OrigRecNo, Procedure), and its
            // lKeyLen 20 follows the 10-per-field pattern used by every index here, since both key
            // columns are 8 bytes wide.
            TRXCONT_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "TRXCONT",
                    siIdxId = 1,
                    szName = "TRXCONT_CONTRACT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {2},
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "TRXCONT",
                    siIdxId = 2,
                    szName = "TRXCONT_ORIGRECNO",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1},
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "TRXCONT",
                    siIdxId = 3,
                    szName = "TRXCONT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {5},
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "TRXCONT",
                    siIdxId = 4,
                    szName = "TRXCONT_PTLETTER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {7},
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "TRXCONT",
                    siIdxId = 5,
                    szName = "TRXCONT_TRXPROCEDURE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] {1, 3},
                }
            };
            // siPrimaryIdx 2 is the zero-based position of TRXCONT_PRIMARY (siIdxId 3, keyed on
            // column 5, TrxCont) in TRXCONT_idx; reordering that list moves the primary index away
            // from position 2. lRecSize 66 is the last lEndPos, 64, plus 2, and siNumCol 7 and
            // siNumIdx 5 match the list lengths.
            TRXCONT_tab = new dbCheckShared.stHdrOO4Otbl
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
            return;
        }

    }
}
