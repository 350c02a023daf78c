/*
 * Builds a fixed, in-memory description of one table named HISTORY_AR_GLOBAL_TEMP. It holds 149
 * column entries, 6 index entries and a table header that points at both lists. The constructor
 * fills everything from literals. Nothing is read from a database or file, and no count, offset or
 * size is computed. Callers construct the class, then take the header through GetTableDefn or read
 * the three public properties directly. Columns sit back to back in a flat record, each at a fixed
 * byte offset. Index entries refer to columns by siColId, so both lists must stay in step when
 * either is edited.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// All exposed values are set once in the constructor, but the public setters let a caller swap
    /// any of the three objects later. GetTableDefn returns whatever header the tab property holds
    /// at that moment. A header already built keeps pointing at the lists it was given, even if the
    /// list properties are reassigned.
    /// </summary>
    public class HISTORY_AR_GLOBAL_TEMP
    {
        /// <summary>
        /// Column entries are in siColId order, 1 through 149 with no gaps, so each entry's list
        /// position is its siColId minus one. The index entries below name columns by siColId, not
        /// by list position or by name.
        /// </summary>
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP_col { get; set; }
        /// <summary>
        /// Holds six index entries, none flagged primary or unique. Every key is a short array of
        /// siColId values taken from the column list.
        /// </summary>
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP_idx { get; set; }
        /// <summary>
        /// This header is created last in the constructor because its pColumn and pIndex are taken
        /// from the two list properties above.
        /// </summary>
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP_tab { get; set; }

        /// <summary>
        /// Returns the header currently held by the tab property, without rebuilding or checking
        /// it. The column and index lists are reached through that header's pColumn and pIndex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return HISTORY_AR_GLOBAL_TEMP_tab;
        }

        /// <summary>
        /// Fills the three properties in a fixed order: columns, then indexes, then the header. The
        /// header's object initializer reads the list properties at the moment it runs. Moving the
        /// header block above either list block would therefore leave pColumn or pIndex null.
        /// </summary>
        public HISTORY_AR_GLOBAL_TEMP()
        {
            // Every entry below follows one offset rule: lEndPos equals lBegPos plus lMaxLen, and
            // the next column's lBegPos is that lEndPos plus 2. Inserting, removing or resizing a
            // column means shifting lBegPos and lEndPos of every later entry, and lRecSize in the
            // header, by hand.
            HISTORY_AR_GLOBAL_TEMP_col = new List<stHdrOO4Ocol>();
            // The first slot begins at 0, and lMaxLen 8 gives lEndPos 8. The 2-byte gap then puts
            // the next column at 10. siColId 1 is the only key column of index 1, the second key
            // column of index 3 and the last key column of index 5.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 1, szName = @"History", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L });
            // siColId 2 is the leading key column of index 3.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 2, szName = @"HistoryType", siType = 2, lPrec = 5L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L });
            // siColId 3 is the single key column of index 6.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 3, szName = @"Type", siType = 2, lPrec = 5L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 4, szName = @"Id", siType = 2, lPrec = 10L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 5, szName = @"Treatment", siType = 2, lPrec = 5L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 6, szName = @"Patient", siType = 2, lPrec = 10L, lBegPos = 50L, lEndPos = 58L, lMaxLen = 8L });
            // siColId 7 is the second key column of both index 4 and index 5.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 7, szName = @"Family", siType = 2, lPrec = 10L, lBegPos = 60L, lEndPos = 68L, lMaxLen = 8L });
            // This is the first entry with siType 96. For this code, and for siType 1, lMaxLen is
            // lPrec plus 1 in every entry. Here 6 plus 1 gives 7, so the slot runs from 70 to 77
            // and the next column starts at 79.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 8, szName = @"Status", siType = 96, lPrec = 6L, lBegPos = 70L, lEndPos = 77L, lMaxLen = 7L });
            // lPrec 15 gives lMaxLen 16. Then 79 plus 16 ends the slot at 95, and the next start
            // is 97.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 9, szName = @"EDI", siType = 96, lPrec = 15L, lBegPos = 79L, lEndPos = 95L, lMaxLen = 16L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 10, szName = @"EDIStatus", siType = 2, lPrec = 5L, lBegPos = 97L, lEndPos = 105L, lMaxLen = 8L });
            // Every siType 12 entry carries lPrec 1 yet lMaxLen 8, so for this code the width does
            // not follow lPrec.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 11, szName = @"Date", siType = 12, lPrec = 1L, lBegPos = 107L, lEndPos = 115L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 12, szName = @"SubmitDate", siType = 12, lPrec = 1L, lBegPos = 117L, lEndPos = 125L, lMaxLen = 8L });
            // lPrec 10 gives lMaxLen 11, so 127 plus 11 ends at 138 and the next slot starts at
            // 140.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 13, szName = @"ClaimDoctor", siType = 96, lPrec = 10L, lBegPos = 127L, lEndPos = 138L, lMaxLen = 11L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 14, szName = @"Submitted", siType = 2, lPrec = 5L, lBegPos = 140L, lEndPos = 148L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 15, szName = @"TreatmentDate", siType = 12, lPrec = 1L, lBegPos = 150L, lEndPos = 158L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 16, szName = @"CreationDate", siType = 12, lPrec = 1L, lBegPos = 160L, lEndPos = 168L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 17, szName = @"Procedure", siType = 96, lPrec = 7L, lBegPos = 170L, lEndPos = 178L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 18, szName = @"Code", siType = 96, lPrec = 6L, lBegPos = 180L, lEndPos = 187L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 19, szName = @"Site", siType = 96, lPrec = 3L, lBegPos = 189L, lEndPos = 193L, lMaxLen = 4L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 20, szName = @"Surface", siType = 96, lPrec = 6L, lBegPos = 195L, lEndPos = 202L, lMaxLen = 7L });
            // siType 2 entries use lPrec values of 0, 5 or 10, and every one still has lMaxLen 8.
            // Only the siType 96 and siType 1 widths depend on lPrec.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 21, szName = @"Unit", siType = 2, lPrec = 0L, lBegPos = 204L, lEndPos = 212L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 22, szName = @"Producer", siType = 96, lPrec = 10L, lBegPos = 214L, lEndPos = 225L, lMaxLen = 11L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 23, szName = @"Total", siType = 2, lPrec = 0L, lBegPos = 227L, lEndPos = 235L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 24, szName = @"InsTotal", siType = 2, lPrec = 0L, lBegPos = 237L, lEndPos = 245L, lMaxLen = 8L });
            // This starts the first of three repeating groups, siColId 25 to 35. Each group is 121
            // bytes: two 9-byte slots for the 7-byte strings, one 23-byte slot for the siType 1
            // column, and eight 10-byte slots. Company1 at 247 plus 121 puts Company2 at 368, and
            // adding 121 again puts Company3 at 489.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 25, szName = @"Company1", siType = 96, lPrec = 6L, lBegPos = 247L, lEndPos = 254L, lMaxLen = 7L });
            // siType 1 with lPrec 20 gives lMaxLen 21. So 256 plus 21 ends at 277, and Category1
            // starts at 279.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 26, szName = @"Policy1", siType = 1, lPrec = 20L, lBegPos = 256L, lEndPos = 277L, lMaxLen = 21L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 27, szName = @"Category1", siType = 96, lPrec = 6L, lBegPos = 279L, lEndPos = 286L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 28, szName = @"Item1", siType = 2, lPrec = 10L, lBegPos = 288L, lEndPos = 296L, lMaxLen = 8L });
            // In this group Deduct1 comes before Assign1, while groups 2 and 3 list Assign before
            // Deduct. As a result, the fifth column of each group is not the same field in all
            // three.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 29, szName = @"Deduct1", siType = 2, lPrec = 0L, lBegPos = 298L, lEndPos = 306L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 30, szName = @"Assign1", siType = 2, lPrec = 5L, lBegPos = 308L, lEndPos = 316L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 31, szName = @"Eligible1", siType = 2, lPrec = 0L, lBegPos = 318L, lEndPos = 326L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 32, szName = @"Pct1", siType = 2, lPrec = 0L, lBegPos = 328L, lEndPos = 336L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 33, szName = @"Amount1", siType = 2, lPrec = 0L, lBegPos = 338L, lEndPos = 346L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 34, szName = @"InsPayed1", siType = 2, lPrec = 0L, lBegPos = 348L, lEndPos = 356L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 35, szName = @"InsAdj1", siType = 2, lPrec = 0L, lBegPos = 358L, lEndPos = 366L, lMaxLen = 8L });
            // The second group, siColId 36 to 46, uses the same widths as the first and starts
            // exactly 121 bytes after it.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 36, szName = @"Company2", siType = 96, lPrec = 6L, lBegPos = 368L, lEndPos = 375L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 37, szName = @"Policy2", siType = 1, lPrec = 20L, lBegPos = 377L, lEndPos = 398L, lMaxLen = 21L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 38, szName = @"Category2", siType = 96, lPrec = 6L, lBegPos = 400L, lEndPos = 407L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 39, szName = @"Item2", siType = 2, lPrec = 10L, lBegPos = 409L, lEndPos = 417L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 40, szName = @"Assign2", siType = 2, lPrec = 5L, lBegPos = 419L, lEndPos = 427L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 41, szName = @"Deduct2", siType = 2, lPrec = 0L, lBegPos = 429L, lEndPos = 437L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 42, szName = @"Eligible2", siType = 2, lPrec = 0L, lBegPos = 439L, lEndPos = 447L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 43, szName = @"Pct2", siType = 2, lPrec = 0L, lBegPos = 449L, lEndPos = 457L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 44, szName = @"Amount2", siType = 2, lPrec = 0L, lBegPos = 459L, lEndPos = 467L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 45, szName = @"InsPayed2", siType = 2, lPrec = 0L, lBegPos = 469L, lEndPos = 477L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 46, szName = @"InsAdj2", siType = 2, lPrec = 0L, lBegPos = 479L, lEndPos = 487L, lMaxLen = 8L });
            // The third group, siColId 47 to 57, ends at 608, and Description follows at 610.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 47, szName = @"Company3", siType = 96, lPrec = 6L, lBegPos = 489L, lEndPos = 496L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 48, szName = @"Policy3", siType = 1, lPrec = 20L, lBegPos = 498L, lEndPos = 519L, lMaxLen = 21L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 49, szName = @"Category3", siType = 96, lPrec = 6L, lBegPos = 521L, lEndPos = 528L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 50, szName = @"Item3", siType = 2, lPrec = 10L, lBegPos = 530L, lEndPos = 538L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 51, szName = @"Assign3", siType = 2, lPrec = 5L, lBegPos = 540L, lEndPos = 548L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 52, szName = @"Deduct3", siType = 2, lPrec = 0L, lBegPos = 550L, lEndPos = 558L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 53, szName = @"Eligible3", siType = 2, lPrec = 0L, lBegPos = 560L, lEndPos = 568L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 54, szName = @"Pct3", siType = 2, lPrec = 0L, lBegPos = 570L, lEndPos = 578L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 55, szName = @"Amount3", siType = 2, lPrec = 0L, lBegPos = 580L, lEndPos = 588L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 56, szName = @"InsPayed3", siType = 2, lPrec = 0L, lBegPos = 590L, lEndPos = 598L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 57, szName = @"InsAdj3", siType = 2, lPrec = 0L, lBegPos = 600L, lEndPos = 608L, lMaxLen = 8L });
            // This is the widest slot in the table: lPrec 60 gives lMaxLen 61, spanning 610 to
            // 671.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 58, szName = @"Description", siType = 1, lPrec = 60L, lBegPos = 610L, lEndPos = 671L, lMaxLen = 61L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 59, szName = @"Deleted", siType = 2, lPrec = 5L, lBegPos = 673L, lEndPos = 681L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 60, szName = @"Bank", siType = 96, lPrec = 6L, lBegPos = 683L, lEndPos = 690L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 61, szName = @"Payed", siType = 2, lPrec = 0L, lBegPos = 692L, lEndPos = 700L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 62, szName = @"InsPayed", siType = 2, lPrec = 0L, lBegPos = 702L, lEndPos = 710L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 63, szName = @"PtAdj", siType = 2, lPrec = 0L, lBegPos = 712L, lEndPos = 720L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 64, szName = @"InsAdj", siType = 2, lPrec = 0L, lBegPos = 722L, lEndPos = 730L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 65, szName = @"EstimateF", siType = 2, lPrec = 10L, lBegPos = 732L, lEndPos = 740L, lMaxLen = 8L });
            // siType 96 with lPrec 7 gives lMaxLen 8. That is the same width as the surrounding
            // siType 2 slots, though the type codes differ.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 66, szName = @"Additional", siType = 96, lPrec = 7L, lBegPos = 742L, lEndPos = 750L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 67, szName = @"TxStatus", siType = 96, lPrec = 6L, lBegPos = 752L, lEndPos = 759L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 68, szName = @"User", siType = 2, lPrec = 10L, lBegPos = 761L, lEndPos = 769L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 69, szName = @"PtWriteOff", siType = 2, lPrec = 0L, lBegPos = 771L, lEndPos = 779L, lMaxLen = 8L });
            // siColId 70 to 72 are three consecutive 10-byte slots starting at 781, 791 and 801.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 70, szName = @"PolicyId1", siType = 2, lPrec = 10L, lBegPos = 781L, lEndPos = 789L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 71, szName = @"PolicyId2", siType = 2, lPrec = 10L, lBegPos = 791L, lEndPos = 799L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 72, szName = @"PolicyId3", siType = 2, lPrec = 10L, lBegPos = 801L, lEndPos = 809L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 73, szName = @"InsStatus1", siType = 2, lPrec = 5L, lBegPos = 811L, lEndPos = 819L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 74, szName = @"InsStatus2", siType = 2, lPrec = 5L, lBegPos = 821L, lEndPos = 829L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 75, szName = @"InsStatus3", siType = 2, lPrec = 5L, lBegPos = 831L, lEndPos = 839L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 76, szName = @"IsBankDeposit", siType = 2, lPrec = 5L, lBegPos = 841L, lEndPos = 849L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 77, szName = @"ChartTrx", siType = 2, lPrec = 10L, lBegPos = 851L, lEndPos = 859L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 78, szName = @"PlanTotal", siType = 2, lPrec = 0L, lBegPos = 861L, lEndPos = 869L, lMaxLen = 8L });
            // lPrec 2 gives lMaxLen 3, so this slot spans only 871 to 874.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 79, szName = @"Phase", siType = 96, lPrec = 2L, lBegPos = 871L, lEndPos = 874L, lMaxLen = 3L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 80, szName = @"Seq", siType = 2, lPrec = 5L, lBegPos = 876L, lEndPos = 884L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 81, szName = @"AppUser", siType = 2, lPrec = 10L, lBegPos = 886L, lEndPos = 894L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 82, szName = @"AppDate", siType = 12, lPrec = 1L, lBegPos = 896L, lEndPos = 904L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 83, szName = @"Grading", siType = 2, lPrec = 10L, lBegPos = 906L, lEndPos = 914L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 84, szName = @"Site2", siType = 96, lPrec = 3L, lBegPos = 916L, lEndPos = 920L, lMaxLen = 4L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 85, szName = @"Custom1", siType = 96, lPrec = 6L, lBegPos = 922L, lEndPos = 929L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 86, szName = @"Custom2", siType = 96, lPrec = 6L, lBegPos = 931L, lEndPos = 938L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 87, szName = @"PayPlanId", siType = 2, lPrec = 10L, lBegPos = 940L, lEndPos = 948L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 88, szName = @"Discipline", siType = 96, lPrec = 15L, lBegPos = 950L, lEndPos = 966L, lMaxLen = 16L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 89, szName = @"DiscountedPmtId", siType = 2, lPrec = 10L, lBegPos = 968L, lEndPos = 976L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 90, szName = @"Location", siType = 96, lPrec = 6L, lBegPos = 978L, lEndPos = 985L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 91, szName = @"OrigAssign1", siType = 2, lPrec = 5L, lBegPos = 987L, lEndPos = 995L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 92, szName = @"OrigAssign2", siType = 2, lPrec = 5L, lBegPos = 997L, lEndPos = 1005L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 93, szName = @"OrigAssign3", siType = 2, lPrec = 5L, lBegPos = 1007L, lEndPos = 1015L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 94, szName = @"InDispute", siType = 2, lPrec = 5L, lBegPos = 1017L, lEndPos = 1025L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 95, szName = @"DisputeDate", siType = 12, lPrec = 1L, lBegPos = 1027L, lEndPos = 1035L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 96, szName = @"DeletionDate", siType = 12, lPrec = 1L, lBegPos = 1037L, lEndPos = 1045L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 97, szName = @"EDIPat", siType = 96, lPrec = 15L, lBegPos = 1047L, lEndPos = 1063L, lMaxLen = 16L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 98, szName = @"EDIPatStatus", siType = 2, lPrec = 5L, lBegPos = 1065L, lEndPos = 1073L, lMaxLen = 8L });
            // siColId 99 to 102 are four adjacent siType 2 slots, each starting 10 bytes after the
            // previous one: 1075, 1085, 1095 and 1105.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 99, szName = @"InsTransfer1", siType = 2, lPrec = 0L, lBegPos = 1075L, lEndPos = 1083L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 100, szName = @"InsTransfer2", siType = 2, lPrec = 0L, lBegPos = 1085L, lEndPos = 1093L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 101, szName = @"InsTransfer3", siType = 2, lPrec = 0L, lBegPos = 1095L, lEndPos = 1103L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 102, szName = @"InsTransfer", siType = 2, lPrec = 0L, lBegPos = 1105L, lEndPos = 1113L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 103, szName = @"InsPmtId", siType = 2, lPrec = 10L, lBegPos = 1115L, lEndPos = 1123L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 104, szName = @"StationId", siType = 2, lPrec = 10L, lBegPos = 1125L, lEndPos = 1133L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 105, szName = @"Practice", siType = 2, lPrec = 5L, lBegPos = 1135L, lEndPos = 1143L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 106, szName = @"Suspended", siType = 2, lPrec = 5L, lBegPos = 1145L, lEndPos = 1153L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 107, szName = @"DelAppUser", siType = 2, lPrec = 10L, lBegPos = 1155L, lEndPos = 1163L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 108, szName = @"DelAppDate", siType = 12, lPrec = 1L, lBegPos = 1165L, lEndPos = 1173L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 109, szName = @"OrthoStatus", siType = 2, lPrec = 5L, lBegPos = 1175L, lEndPos = 1183L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 110, szName = @"CvgType", siType = 2, lPrec = 5L, lBegPos = 1185L, lEndPos = 1193L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 111, szName = @"ModifiedDate", siType = 12, lPrec = 1L, lBegPos = 1195L, lEndPos = 1203L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 112, szName = @"OrigClaimDate", siType = 12, lPrec = 1L, lBegPos = 1205L, lEndPos = 1213L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 113, szName = @"SubmitMode", siType = 2, lPrec = 5L, lBegPos = 1215L, lEndPos = 1223L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 114, szName = @"Custom3", siType = 96, lPrec = 6L, lBegPos = 1225L, lEndPos = 1232L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 115, szName = @"Custom4", siType = 96, lPrec = 6L, lBegPos = 1234L, lEndPos = 1241L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 116, szName = @"CorrespondCode", siType = 96, lPrec = 7L, lBegPos = 1243L, lEndPos = 1251L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 117, szName = @"InsCvgType1", siType = 2, lPrec = 5L, lBegPos = 1253L, lEndPos = 1261L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 118, szName = @"InsCvgType2", siType = 2, lPrec = 5L, lBegPos = 1263L, lEndPos = 1271L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 119, szName = @"InsCvgType3", siType = 2, lPrec = 5L, lBegPos = 1273L, lEndPos = 1281L, lMaxLen = 8L });
            // siColId 120 is the only key column of index 2 and the leading key column of indexes
            // 4 and 5.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 120, szName = @"OrigRecNo", siType = 2, lPrec = 10L, lBegPos = 1283L, lEndPos = 1291L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 121, szName = @"EntryUser", siType = 2, lPrec = 10L, lBegPos = 1293L, lEndPos = 1301L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 122, szName = @"PlanInProcTotal", siType = 2, lPrec = 0L, lBegPos = 1303L, lEndPos = 1311L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 123, szName = @"TrxDep", siType = 2, lPrec = 10L, lBegPos = 1313L, lEndPos = 1321L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 124, szName = @"CustomaryTotal", siType = 2, lPrec = 0L, lBegPos = 1323L, lEndPos = 1331L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 125, szName = @"TaxRate", siType = 2, lPrec = 0L, lBegPos = 1333L, lEndPos = 1341L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 126, szName = @"TaxAmount", siType = 2, lPrec = 0L, lBegPos = 1343L, lEndPos = 1351L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 127, szName = @"ReportPeriod", siType = 96, lPrec = 11L, lBegPos = 1353L, lEndPos = 1365L, lMaxLen = 12L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 128, szName = @"Department", siType = 96, lPrec = 6L, lBegPos = 1367L, lEndPos = 1374L, lMaxLen = 7L });
            // This is the smallest slot: lPrec 1 gives lMaxLen 2, running from 1376 to 1378.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 129, szName = @"Producer_TypeCode", siType = 96, lPrec = 1L, lBegPos = 1376L, lEndPos = 1378L, lMaxLen = 2L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 130, szName = @"Producer_PGroup", siType = 96, lPrec = 6L, lBegPos = 1380L, lEndPos = 1387L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 131, szName = @"Producer_Year", siType = 2, lPrec = 10L, lBegPos = 1389L, lEndPos = 1397L, lMaxLen = 8L });
            // Ten consecutive siType 96 slots follow, siColId 132 to 141. Each is 7 bytes plus the
            // gap, so each starts 9 bytes after the previous one: 1399, 1408 and so on up to 1480.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 132, szName = @"Patient_CustomCode1", siType = 96, lPrec = 6L, lBegPos = 1399L, lEndPos = 1406L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 133, szName = @"Patient_CustomCode2", siType = 96, lPrec = 6L, lBegPos = 1408L, lEndPos = 1415L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 134, szName = @"Patient_CustomCode3", siType = 96, lPrec = 6L, lBegPos = 1417L, lEndPos = 1424L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 135, szName = @"Patient_CustomCode4", siType = 96, lPrec = 6L, lBegPos = 1426L, lEndPos = 1433L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 136, szName = @"Patient_CustomCode5", siType = 96, lPrec = 6L, lBegPos = 1435L, lEndPos = 1442L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 137, szName = @"Patient_CustomCode6", siType = 96, lPrec = 6L, lBegPos = 1444L, lEndPos = 1451L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 138, szName = @"Patient_CustomCode7", siType = 96, lPrec = 6L, lBegPos = 1453L, lEndPos = 1460L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 139, szName = @"Patient_CustomCode8", siType = 96, lPrec = 6L, lBegPos = 1462L, lEndPos = 1469L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 140, szName = @"Patient_CustomCode9", siType = 96, lPrec = 6L, lBegPos = 1471L, lEndPos = 1478L, lMaxLen = 7L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 141, szName = @"Patient_CustomCode10", siType = 96, lPrec = 6L, lBegPos = 1480L, lEndPos = 1487L, lMaxLen = 7L });
            // siType 2 with lPrec 0 spans 1489 to 1497. It is followed by a siType 96 slot whose
            // lPrec 23 gives lMaxLen 24.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 142, szName = @"ReportGroupBy1", siType = 2, lPrec = 0L, lBegPos = 1489L, lEndPos = 1497L, lMaxLen = 8L });
            // lPrec 23 gives lMaxLen 24. So 1499 plus 24 ends at 1523, and the next start is 1525.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 143, szName = @"ReportGroupBy1Description", siType = 96, lPrec = 23L, lBegPos = 1499L, lEndPos = 1523L, lMaxLen = 24L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 144, szName = @"ReportGroupBy2", siType = 2, lPrec = 0L, lBegPos = 1525L, lEndPos = 1533L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 145, szName = @"ReportGroupBy2Description", siType = 96, lPrec = 23L, lBegPos = 1535L, lEndPos = 1559L, lMaxLen = 24L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 146, szName = @"ReportFromDate", siType = 12, lPrec = 1L, lBegPos = 1561L, lEndPos = 1569L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 147, szName = @"ReportToDate", siType = 12, lPrec = 1L, lBegPos = 1571L, lEndPos = 1579L, lMaxLen = 8L });
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 148, szName = @"ReportIsDetailed", siType = 2, lPrec = 0L, lBegPos = 1581L, lEndPos = 1589L, lMaxLen = 8L });
            // This is the last column, ending at 1599. Adding the usual 2-byte gap gives 1601, the
            // lRecSize set in the header.
            HISTORY_AR_GLOBAL_TEMP_col.Add(new stHdrOO4Ocol { siColId = 149, szName = @"ReportIncludeUnallocated", siType = 2, lPrec = 0L, lBegPos = 1591L, lEndPos = 1599L, lMaxLen = 8L });

            // Index entries reference columns by siColId. In each one, siFldsInKey equals the
            // length of siColIdxId, and lKeyLen is 10 times siFldsInKey.
            HISTORY_AR_GLOBAL_TEMP_idx = new List<stHdrOO4Oindex>();
            // A single-column key on siColId 1 with lKeyLen 10. Every key column used by the six
            // entries has lMaxLen 8, and 10 equals that width plus the 2-byte gap between column
            // slots.
            HISTORY_AR_GLOBAL_TEMP_idx.Add(new stHdrOO4Oindex { szTableName = @"HISTORY_AR_GLOBAL_TEMP", siIdxId = 1, szName = @"HISTORY_AR_GLOBAL_TEMP_IDX1", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });
            // A single-column key on siColId 120, with lKeyLen 10 for one field.
            HISTORY_AR_GLOBAL_TEMP_idx.Add(new stHdrOO4Oindex { szTableName = @"HISTORY_AR_GLOBAL_TEMP", siIdxId = 2, szName = @"HISTORY_AR_GLOBAL_TEMP_IDX2", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 120 } });
            // A two-column key listing siColId 2 before 1. Two fields times 10 gives lKeyLen 20.
            HISTORY_AR_GLOBAL_TEMP_idx.Add(new stHdrOO4Oindex { szTableName = @"HISTORY_AR_GLOBAL_TEMP", siIdxId = 3, szName = @"HISTORY_AR_GLOBAL_TEMP_IDX3", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[] { 2, 1 } });
            // siColId 120 then 7, with lKeyLen 20. This pair is also the leading part of index 5.
            HISTORY_AR_GLOBAL_TEMP_idx.Add(new stHdrOO4Oindex { szTableName = @"HISTORY_AR_GLOBAL_TEMP", siIdxId = 4, szName = @"HISTORY_AR_GLOBAL_TEMP_IDX4", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[] { 120, 7 } });
            // Three fields, 120, 7 and 1, give lKeyLen 30. It repeats index 4's two columns in the
            // same order and adds siColId 1 at the end.
            HISTORY_AR_GLOBAL_TEMP_idx.Add(new stHdrOO4Oindex { szTableName = @"HISTORY_AR_GLOBAL_TEMP", siIdxId = 5, szName = @"HISTORY_AR_GLOBAL_TEMP_IDX5", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30L, siColIdxId = new short[] { 120, 7, 1 } });
            // A single-column key on siColId 3. It is the sixth entry, which is the count the
            // header's siNumIdx states.
            HISTORY_AR_GLOBAL_TEMP_idx.Add(new stHdrOO4Oindex { szTableName = @"HISTORY_AR_GLOBAL_TEMP", siIdxId = 6, szName = @"HISTORY_AR_GLOBAL_TEMP_IDX6", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 3 } });

            // siNumCol and siNumIdx are literals, not the list counts. They match the 149 columns
            // and 6 indexes built above and must be changed along with the lists. lRecSize 1601
            // follows from the last column's offsets, while lBufSize 2290 is a separate literal
            // not derived from any value here. siPrimaryIdx is 0, and no index entry has siPrimary
            // set.
            HISTORY_AR_GLOBAL_TEMP_tab = new stHdrOO4Otbl
            {
                szTableName = @"HISTORY_AR_GLOBAL_TEMP",
                siNumCol = 149,
                lRecSize = 1601L,
                lBufSize = 2290L,
                pColumn = HISTORY_AR_GLOBAL_TEMP_col,
                siNumIdx = 6,
                siPrimaryIdx = 0,
                pIndex = HISTORY_AR_GLOBAL_TEMP_idx
            };
        }
    }
}
