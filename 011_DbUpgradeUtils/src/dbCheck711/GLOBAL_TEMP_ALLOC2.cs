/*
 * Builds the in-memory schema for the GLOBAL_TEMP_ALLOC2 table, with the same 46 column names,
 * types and byte positions as GLOBAL_TEMP_ALLOC1 but with no index. The constructor fills the
 * column list and then creates the header that references it, and GetTableDefn returns that
 * header. Each class holds its own copy of the literals, so editing one layout leaves the other
 * unchanged.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each instance builds its own column list and header at construction; nothing is shared
    /// between instances.
    /// </summary>
    public class GLOBAL_TEMP_ALLOC2
    {
        /// <summary>
        /// Column records in siColId order 1 to 46; replacing this list later does not update the
        /// header, which keeps the list made in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> GLOBAL_TEMP_ALLOC2_col { get; set; }
        /// <summary>
        /// Never assigned here, so it stays null after construction. The header likewise carries a
        /// null pIndex and siNumIdx 0, so code reading either one has to handle null.
        /// </summary>
        public List<stHdrOO4Oindex> GLOBAL_TEMP_ALLOC2_idx { get; set; }
        /// <summary>
        /// Header handed out by GetTableDefn; its siNumCol and lRecSize are literals, not derived
        /// from the column list.
        /// </summary>
        public stHdrOO4Otbl GLOBAL_TEMP_ALLOC2_tab { get; set; }

        /// <summary>
        /// Returns the header property's current value with no rebuilding, so a later assignment to
        /// GLOBAL_TEMP_ALLOC2_tab shows up here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return GLOBAL_TEMP_ALLOC2_tab;
        }

        /// <summary>
        /// Fills the column list before creating the header, because the header's initializer reads
        /// that property; reversing the order would leave pColumn null.
        /// </summary>
        public GLOBAL_TEMP_ALLOC2()
        {
            // Uses the same layout rule as the ALLOC1 table: each entry ends at lBegPos + lMaxLen,
            // and the next begins two bytes later. For example, ClaimDoctor is type 96 with lPrec
            // 10, so it gets lMaxLen 11 and spans 228..239, and Location then starts at 241.
            // GroupBy2 ends at 474, and 474 + 2 gives the header's lRecSize of 476.
            GLOBAL_TEMP_ALLOC2_col = new()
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

            // siNumCol 46 matches the 46 entries above, and lRecSize 476 matches their layout;
            // both must be edited by hand if columns change. With no index, siNumIdx is 0 and
            // pIndex is null, while siPrimaryIdx is still set to 0.
            GLOBAL_TEMP_ALLOC2_tab = new()
            {
                szTableName = "GLOBAL_TEMP_ALLOC2",
                siNumCol = 46,
                lRecSize = 476,
                lBufSize = 674,
                pColumn = GLOBAL_TEMP_ALLOC2_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
}
