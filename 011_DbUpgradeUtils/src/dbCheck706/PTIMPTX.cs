/*
 * Builds a fixed description of the PTIMPTX table: 7 column entries with byte ranges, 3 index
 * entries that name their key columns by siColId, and a header that ties them together and is
 * returned by GetTableDefn. Its counts, offsets and primary-index position are plain literals, so
 * they must be kept consistent with the lists by hand.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Each construction creates fresh lists and a fresh header, so instances share no entries.
    /// </summary>
    public class PTIMPTX
    {
        public List<stHdrOO4Ocol> PTIMPTX_col   { get; set; }
        public List<stHdrOO4Oindex> PTIMPTX_idx { get; set; }
        public stHdrOO4Otbl PTIMPTX_tab         { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTIMPTX_tab; }

        public PTIMPTX()
        {
            // All seven columns are siType 2 with lMaxLen 8, so with the 2-byte step each one
            // starts 10 bytes after the previous one: 0, 10, 20 and so on up to 60.
            PTIMPTX_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol { siColId = 1, szName = "PtImpTx", siType = 2, lPrec = 10, lBegPos = 0,
                lEndPos = 8, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 2, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 10,
                lEndPos = 18, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 3, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 20,
                lEndPos = 28, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 4, szName = "ActionType", siType = 2, lPrec = 5, lBegPos = 30,
                lEndPos = 38, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40,
                lEndPos = 48, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 50,
                lEndPos = 58, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 7, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 60,
                lEndPos = 68, lMaxLen = 8 }
            };
            // Entries are listed alphabetically by szName: ORIGRECNO, then PRIMARY, then
            // PTIMPLNTKEY.
            List<stHdrOO4Oindex> lsIdx = new List<stHdrOO4Oindex>();

            lsIdx.Add(new stHdrOO4Oindex
                {
                    szTableName   = "PTIMPTX",
                    siIdxId       = 1,
                    szName        = "PTIMPTX_ORIGRECNO",
                    siPrimary     = 0,
                    siUnique      = 0,
                    siFldsInKey   = 1,
                    lKeyLen       = 10,
                    siColIdxId    = new short[] { 3 }
                });
            // It is second in the list, so the header's siPrimaryIdx is its zero-based position,
            // 1.
            lsIdx.Add(new stHdrOO4Oindex
                {
                    szTableName   = "PTIMPTX",
                    siIdxId       = 2,
                    szName        = "PTIMPTX_PRIMARY",
                    siPrimary     = 1,
                    siUnique      = 1,
                    siFldsInKey   = 1,
                    lKeyLen       = 10,
                    siColIdxId    = new short[] { 1 }
                });
            // One key column, column 2 (PtImplnt), so lKeyLen is 10, as for every one-column index
            // here.
            lsIdx.Add(new stHdrOO4Oindex
                {
                    szTableName   = "PTIMPTX",
                    siIdxId       = 3,
                    szName        = "PTIMPTX_PTIMPLNTKEY",
                    siPrimary     = 0,
                    siUnique      = 0,
                    siFldsInKey   = 1,
                    lKeyLen       = 10,
                    siColIdxId    = new short[] { 2 }
                });

            PTIMPTX_idx = lsIdx;

            // lRecSize 70 is the last lEndPos, 68, plus 2. The header must be built after the
            // lists above, or pColumn and pIndex would be null.
            PTIMPTX_tab = new stHdrOO4Otbl
                {
                    szTableName   = "PTIMPTX",
                    siNumCol      = 7,
                    lRecSize      = 70,
                    lBufSize      = 106,
                    pColumn       = PTIMPTX_col,
                    siNumIdx      = 3,
                    siPrimaryIdx  = 1,
                    pIndex        = PTIMPTX_idx
                };
        }
    }
}
