/*
 * Builds a fixed in-memory description of the "PTPRBDXH" table. It takes PTPRBDX's four columns,
 * with the same names, types and sizes, shifts them 10 bytes later, and puts a new first column,
 * "PtPrbDxH", in front. The constructor builds columns, then indexes, then a table entry that
 * reads both lists, and GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTPRBDXH
    {
        public List<stHdrOO4Ocol> PTPRBDXH_col { get; set; }
        public List<stHdrOO4Oindex> PTPRBDXH_idx { get; set; }
        public stHdrOO4Otbl PTPRBDXH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPRBDXH_tab;
        }

        public PTPRBDXH()
        {
            PTPRBDXH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Offsets follow the two-byte-gap pattern. "PtPrb" starts at 10 here against 0
                    // in PTPRBDX, and "Audit" at 40 against 30, so every siColId is one higher
                    // than in that table.
                    siColId = 1,
                    szName = "PtPrbDxH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PtPrb",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "TxPDx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
            };
            // Indexes are collected in a local list and assigned to PTPRBDXH_idx once both are
            // added.
            List<stHdrOO4Oindex> tmpPTPRBDXH_idx = new List<stHdrOO4Oindex>();
            // Primary and unique key on siColId 1, "PtPrbDxH". Added first, so siPrimaryIdx is 0.
            tmpPTPRBDXH_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPRBDXH",
                siIdxId = 1,
                szName = "PTPRBDXH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // The same key as PTPRBDX's primary index, "TxPDx" then "PtPrb", but with siUnique 0.
            // Its column numbers are 3 and 2 here because of the one-column shift. lKeyLen 20 is
            // 10 + 10.
            tmpPTPRBDXH_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPRBDXH",
                siIdxId = 2,
                szName = "PTPRBDXH_PTPRBDX",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 3, 2 },
            });
            // Must run before the table entry reads it into pIndex.
            PTPRBDXH_idx = tmpPTPRBDXH_idx;
            // lRecSize 50 is the last lEndPos of 48 plus the two-byte gap, or PTPRBDX's 40 plus
            // the 10-byte shift. siNumCol 5 and siNumIdx 2 are hand-kept counts.
            PTPRBDXH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPRBDXH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTPRBDXH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTPRBDXH_idx,
            };
        }
    }
}
