/*
 * Builds, in memory, the schema description of the GLOBAL_TEMP_ALLOC1 table: a list of 46 column
 * records, a list holding one index record, and a table header that ties them together. All of it
 * is assembled in the constructor, and GetTableDefn just hands back the header. The header's
 * pColumn and pIndex receive the same list objects the col and idx properties hold, so both lists
 * must be filled before the header is created. The header's counts and record size are literals
 * that have to be kept in step with those lists by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each new instance builds its own lists and header from the literals below, so two instances
    /// never share column or index objects.
    /// </summary>
    public class GLOBAL_TEMP_ALLOC1
    {
        /// <summary>
        /// Column records in siColId order 1 to 46; assigning a new list here after construction
        /// leaves the header pointing at the list created in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> GLOBAL_TEMP_ALLOC1_col { get; set; }
        /// <summary>
        /// Holds the single index record; the header's pIndex refers to this same list.
        /// </summary>
        public List<stHdrOO4Oindex> GLOBAL_TEMP_ALLOC1_idx { get; set; }
        public stHdrOO4Otbl GLOBAL_TEMP_ALLOC1_tab { get; set; }

        /// <summary>
        /// Returns whatever the header property holds at call time, with no rebuilding, so it
        /// reflects any later assignment to GLOBAL_TEMP_ALLOC1_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return GLOBAL_TEMP_ALLOC1_tab;
        }

        /// <summary>
        /// Fills the columns, then the index, then the header, in that order, because the header's
        /// initializer reads both properties; building the header first would leave pColumn and
        /// pIndex null.
        /// </summary>
        public GLOBAL_TEMP_ALLOC1()
        {
            // Every entry keeps lEndPos = lBegPos + lMaxLen, and the next column starts two bytes
            // after the previous lEndPos. Type 2 and type 12 entries take 8 bytes, giving a
            // 10-byte stride: AllocatH 0..8, then PayType 10..18. Type 96 entries have lMaxLen =
            // lPrec + 1; for example, Discipline has lPrec 15, so it gets lMaxLen 16 and spans
            // 190..206, and Procedure starts at 208. GroupBy2 ends at 474, and 474 + 2 gives the
            // header's lRecSize of 476.
            GLOBAL_TEMP_ALLOC1_col = new()
            {
                new() { siColId = 1, szName = "AllocatH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new() { siColId = 2, szName = "PayType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new() { siColId = 3, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new() { siColId = 4, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new() { siColId = 5, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new() { siColId = 6, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new() { siColId = 7, szName = "AllocateLink", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new() { siColId = 8, szName = "TxHistoryId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new() { siColId = 9, szName = "PmtHistoryId", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new() { siColId = 10, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new() { siColId = 11, szName = "History", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new() { siColId = 12, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new() { siColId = 13, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new() { siColId = 14, szName = "TxModifiedDate", siType = 12, lPrec = 1, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new() { siColId = 15, szName = "Payed", siType = 2, lPrec = 0, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
                new() { siColId = 16, szName = "InsPayed", siType = 2, lPrec = 0, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
                new() { siColId = 17, szName = "PtAdj", siType = 2, lPrec = 0, lBegPos = 160, lEndPos = 168, lMaxLen = 8 },
                new() { siColId = 18, szName = "InsAdj", siType = 2, lPrec = 0, lBegPos = 170, lEndPos = 178, lMaxLen = 8 },
                new() { siColId = 19, szName = "InsTransfer", siType = 2, lPrec = 0, lBegPos = 180, lEndPos = 188, lMaxLen = 8 },
                new() { siColId = 20, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 190, lEndPos = 206, lMaxLen = 16 },
                new() { siColId = 21, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 208, lEndPos = 216, lMaxLen = 8 },
                new() { siColId = 22, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 218, lEndPos = 226, lMaxLen = 8 },
                new() { siColId = 23, szName = "ClaimDoctor", siType = 96, lPrec = 10, lBegPos = 228, lEndPos = 239, lMaxLen = 11 },
                new() { siColId = 24, szName = "Location", siType = 96, lPrec = 6, lBegPos = 241, lEndPos = 248, lMaxLen = 7 },
                new() { siColId = 25, szName = "EntryUser", siType = 2, lPrec = 10, lBegPos = 250, lEndPos = 258, lMaxLen = 8 },
                new() { siColId = 26, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 260, lEndPos = 268, lMaxLen = 8 },
                new() { siColId = 27, szName = "Custom1", siType = 96, lPrec = 6, lBegPos = 270, lEndPos = 277, lMaxLen = 7 },
                new() { siColId = 28, szName = "Custom2", siType = 96, lPrec = 6, lBegPos = 279, lEndPos = 286, lMaxLen = 7 },
                new() { siColId = 29, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 288, lEndPos = 299, lMaxLen = 11 },
                new() { siColId = 30, szName = "TypeCode", siType = 96, lPrec = 1, lBegPos = 301, lEndPos = 303, lMaxLen = 2 },
                new() { siColId = 31, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 305, lEndPos = 312, lMaxLen = 7 },
                new() { siColId = 32, szName = "Year", siType = 2, lPrec = 10, lBegPos = 314, lEndPos = 322, lMaxLen = 8 },
                new() { siColId = 33, szName = "CustomCode1", siType = 96, lPrec = 6, lBegPos = 324, lEndPos = 331, lMaxLen = 7 },
                new() { siColId = 34, szName = "CustomCode2", siType = 96, lPrec = 6, lBegPos = 333, lEndPos = 340, lMaxLen = 7 },
                new() { siColId = 35, szName = "CustomCode3", siType = 96, lPrec = 6, lBegPos = 342, lEndPos = 349, lMaxLen = 7 },
                new() { siColId = 36, szName = "CustomCode4", siType = 96, lPrec = 6, lBegPos = 351, lEndPos = 358, lMaxLen = 7 },
                new() { siColId = 37, szName = "CustomCode5", siType = 96, lPrec = 6, lBegPos = 360, lEndPos = 367, lMaxLen = 7 },
                new() { siColId = 38, szName = "CustomCode6", siType = 96, lPrec = 6, lBegPos = 369, lEndPos = 376, lMaxLen = 7 },
                new() { siColId = 39, szName = "CustomCode7", siType = 96, lPrec = 6, lBegPos = 378, lEndPos = 385, lMaxLen = 7 },
                new() { siColId = 40, szName = "CustomCode8", siType = 96, lPrec = 6, lBegPos = 387, lEndPos = 394, lMaxLen = 7 },
                new() { siColId = 41, szName = "CustomCode9", siType = 96, lPrec = 6, lBegPos = 396, lEndPos = 403, lMaxLen = 7 },
                new() { siColId = 42, szName = "CustomCode10", siType = 96, lPrec = 6, lBegPos = 405, lEndPos = 412, lMaxLen = 7 },
                new() { siColId = 43, szName = "Department", siType = 96, lPrec = 6, lBegPos = 414, lEndPos = 421, lMaxLen = 7 },
                new() { siColId = 44, szName = "HistoryTypeDescription", siType = 96, lPrec = 30, lBegPos = 423, lEndPos = 454, lMaxLen = 31 },
                new() { siColId = 45, szName = "GroupBy1", siType = 2, lPrec = 0, lBegPos = 456, lEndPos = 464, lMaxLen = 8 },
                new() { siColId = 46, szName = "GroupBy2", siType = 2, lPrec = 0, lBegPos = 466, lEndPos = 474, lMaxLen = 8 }
            };

            // One index on a single column, with siPrimary and siUnique both 0. siFldsInKey 1
            // matches the one entry in siColIdxId, and that entry, 10, is the siColId of
            // OrigRecNo. lKeyLen 10 equals that column's lPrec, not its lMaxLen of 8.
            List<stHdrOO4Oindex> idx = [];
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "GLOBAL_TEMP_ALLOC1",
                siIdxId = 1,
                szName = "GLOBAL_TEMP_ALLOC1_IDX1",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = [10]
            });
            GLOBAL_TEMP_ALLOC1_idx = idx;

            // siNumCol 46 and siNumIdx 1 match the list counts built above, and lRecSize 476
            // follows from the column layout. Nothing recomputes these literals, so adding or
            // removing a column or index means editing them too. lBufSize is a fixed value and is
            // not derived from anything here.
            GLOBAL_TEMP_ALLOC1_tab = new()
            {
                szTableName = "GLOBAL_TEMP_ALLOC1",
                siNumCol = 46,
                lRecSize = 476,
                lBufSize = 674,
                pColumn = GLOBAL_TEMP_ALLOC1_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = GLOBAL_TEMP_ALLOC1_idx
            };
        }
    }
}
