/*
 * Builds a hard-coded description of the TRXCONT table from seven columns with byte offsets, five
 * indexes, and a header that references both lists. The primary index is not the first entry in
 * the index list, so the header's siPrimaryIdx has to give its position. Callers read the finished
 * header through GetTableDefn after construction.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class TRXCONT
    {
        public List<stHdrOO4Ocol> TRXCONT_col { get; set; }
        public List<stHdrOO4Oindex> TRXCONT_idx { get; set; }
        public stHdrOO4Otbl TRXCONT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TRXCONT_tab;
        }

        public TRXCONT()
        {
            // Widths come from lMaxLen, with a two-byte gap between columns. Procedure spans 20 to
            // 28 (8 bytes) and Site spans 30 to 34 (4 bytes), so TrxCont begins at 36.
            TRXCONT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "OrigRecNo", siType= 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Contract", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 4, szName = "Site", siType = 96, lPrec = 3, lBegPos = 30, lEndPos = 34, lMaxLen = 4},
                new stHdrOO4Ocol() {siColId = 5, szName = "TrxCont", siType = 2, lPrec = 10, lBegPos = 36, lEndPos = 44, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 6, szName = "ConsentType", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 7, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 56, lEndPos = 64, lMaxLen = 8},
            };

            // Indexes name columns by siColId. TRXCONT_PRIMARY's { 5 } is TrxCont, and
            // TRXCONT_TRXPROCEDURE's { 1, 3 } is OrigRecNo followed by Procedure. lKeyLen is 10
            // per key column, so the two-column key gets 20 even though Procedure's lMaxLen is 8.
            TRXCONT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "TRXCONT",
                    siIdxId = 1,
                    szName = "TRXCONT_CONTRACT",
                    siPrimary =  0,
                    siUnique =  0,
                    siFldsInKey =  1,
                    lKeyLen =  10,
                    siColIdxId =  new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TRXCONT",
                    siIdxId = 2,
                    szName = "TRXCONT_ORIGRECNO",
                    siPrimary =  0,
                    siUnique =  0,
                    siFldsInKey =  1,
                    lKeyLen =  10,
                    siColIdxId =  new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TRXCONT",
                    siIdxId = 3,
                    szName = "TRXCONT_PRIMARY",
                    siPrimary =  1,
                    siUnique =  1,
                    siFldsInKey =  1,
                    lKeyLen =  10,
                    siColIdxId =  new short[] { 5 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TRXCONT",
                    siIdxId = 4,
                    szName = "TRXCONT_PTLETTER",
                    siPrimary =  0,
                    siUnique =  0,
                    siFldsInKey =  1,
                    lKeyLen =  10,
                    siColIdxId =  new short[] { 7 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TRXCONT",
                    siIdxId = 5,
                    szName = "TRXCONT_TRXPROCEDURE",
                    siPrimary =  0,
                    siUnique =  0,
                    siFldsInKey =  2,
                    lKeyLen =  20,
                    siColIdxId =  new short[] { 1, 3 }
                }
            };

            // siPrimaryIdx is a zero-based position in TRXCONT_idx, not an siIdxId.
            // TRXCONT_PRIMARY is the third entry (siIdxId 3), so the value is 2, and reordering
            // the index list moves this position. lRecSize 66 is PtLetter's lEndPos of 64 plus 2.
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
