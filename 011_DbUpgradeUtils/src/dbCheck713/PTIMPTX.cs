/*
 * Builds a fixed description of the PTIMPTX table in the same shape as the other table classes in
 * this namespace: seven column records, three index records and a table record that refers to both
 * lists. The constructor fills the columns, then the indexes, then the table record, and
 * GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTIMPTX
    {
        public List<stHdrOO4Ocol> PTIMPTX_col { get; set; }

        public List<stHdrOO4Oindex> PTIMPTX_idx { get; set; }

        public stHdrOO4Otbl PTIMPTX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPTX_tab;
        }

        /// <summary>
        /// Order matters here: the table record built last takes the column and index lists, so
        /// both must already be assigned.
        /// </summary>
        public PTIMPTX()
        {
            PTIMPTX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every column here takes 8 bytes whatever its lPrec of 5 or 10, and a 2-byte
                    // gap separates columns. Positions therefore step by 10, from 0–8 up to 60–68
                    // for DeleteAudit, and lRecSize is 68 + 2 = 70.
                    siColId = 1,
                    szName = "PtImpTx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtImplnt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ActionType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "DeleteAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                }
            };

            // Indexes appear in name order, which places PTIMPTX_PRIMARY second. The table's
            // siPrimaryIdx of 1 points at that position.
            PTIMPTX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // A non-unique key on column 3 (OrigRecNo). The third index likewise keys
                    // column 2 (PtImplnt), and the primary one keys column 1. Each is a single
                    // field, so each lKeyLen is 10.
                    szTableName = "PTIMPTX",
                    siIdxId = 1,
                    szName = "PTIMPTX_ORIGRECNO",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTIMPTX",
                    siIdxId = 2,
                    szName = "PTIMPTX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTIMPTX",
                    siIdxId = 3,
                    szName = "PTIMPTX_PTIMPLNTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                }
            };

            // siNumCol 7 and siNumIdx 3 must match the list counts, and lRecSize 70 is the last
            // column's end plus 2. None of these is derived from the lists, so edits to either
            // list need matching edits here.
            PTIMPTX_tab = new stHdrOO4Otbl
            {
                szTableName = "PTIMPTX",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = PTIMPTX_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTIMPTX_idx
            };
        }
    }
}
