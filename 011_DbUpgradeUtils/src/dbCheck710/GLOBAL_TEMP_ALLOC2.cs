/*
 * Builds the GLOBAL_TEMP_ALLOC2 table description. It uses the same 46 column names, types,
 * precisions, positions and lengths as GLOBAL_TEMP_ALLOC1, plus a header that declares no index.
 * The index property is never assigned here and stays null. The header states the absence of an
 * index with siNumIdx 0 and a null pIndex. The constructor builds the column list before the
 * header so that pColumn gets the filled list, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class GLOBAL_TEMP_ALLOC2
    {
        /// <summary>
        /// The column list is written out separately from GLOBAL_TEMP_ALLOC1's list. A layout
        /// change in one table has to be copied into the other by hand for the two to stay alike.
        /// </summary>
        public List<stHdrOO4Ocol> GLOBAL_TEMP_ALLOC2_col { get; set; }
        /// <summary>
        /// Nothing in this class assigns this property, so it stays null unless a caller sets it.
        /// Code that reads it must allow for null.
        /// </summary>
        public List<stHdrOO4Oindex> GLOBAL_TEMP_ALLOC2_idx { get; set; }
        /// <summary>
        /// Header built at the end of the constructor. It keeps the column list the property held
        /// at that point, so a later assignment to the column property is not reflected in pColumn.
        /// </summary>
        public stHdrOO4Otbl GLOBAL_TEMP_ALLOC2_tab { get; set; }

        /// <summary>
        /// Returns whatever the header property currently holds, without rebuilding it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return GLOBAL_TEMP_ALLOC2_tab;
        }

        /// <summary>
        /// Only two steps run here, columns then header, with no index step. The column property
        /// must be filled first, or the header's pColumn would receive null.
        /// </summary>
        public GLOBAL_TEMP_ALLOC2()
        {
            // The same packing rule applies: each lEndPos is lBegPos plus lMaxLen, and the next
            // lBegPos is two further on. For example, ClaimDoctor spans 228 to 239 (228 + 11), so
            // Location starts at 241. TypeCode has lPrec 1 and lMaxLen 2, giving 301 to 303.
            // Widening any column means moving every later position and the header's lRecSize.
            GLOBAL_TEMP_ALLOC2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "AllocatH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 		// OOTypeInt32
				new stHdrOO4Ocol { siColId = 2, szName = "PayType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 		// OOTypeInt32
				new stHdrOO4Ocol { siColId = 3, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 		// OOTypeInt32
				new stHdrOO4Ocol { siColId = 4, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 		// OOTypeInt32
				new stHdrOO4Ocol { siColId = 5, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, 		// OOTypeInt32
				new stHdrOO4Ocol { siColId = 6, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, 		// OOTypeInt32
				new stHdrOO4Ocol { siColId = 7, szName = "AllocateLink", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }, 		// OOTypeInt32
				new stHdrOO4Ocol { siColId = 8, szName = "TxHistoryId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }, 		// OOTypeInt32
				new stHdrOO4Ocol { siColId = 9, szName = "PmtHistoryId", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 }, 		// OOTypeInt32
				new stHdrOO4Ocol { siColId = 10, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 }, 	// OOTypeInt32
				new stHdrOO4Ocol { siColId = 11, szName = "History", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 }, 	// OOTypeInt32
				new stHdrOO4Ocol { siColId = 12, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 }, 	// OOTypeInt32
				new stHdrOO4Ocol { siColId = 13, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 }, 	// OOTypeInt32
				new stHdrOO4Ocol { siColId = 14, szName = "TxModifiedDate", siType = 12, lPrec = 1, lBegPos = 130, lEndPos = 138, lMaxLen = 8 }, // OOTypeChar
				new stHdrOO4Ocol { siColId = 15, szName = "Payed", siType = 2, lPrec = 0, lBegPos = 140, lEndPos = 148, lMaxLen = 8 }, 	// OOTypeInt32
				new stHdrOO4Ocol { siColId = 16, szName = "InsPayed", siType = 2, lPrec = 0, lBegPos = 150, lEndPos = 158, lMaxLen = 8 }, // OOTypeInt32
				new stHdrOO4Ocol { siColId = 17, szName = "PtAdj", siType = 2, lPrec = 0, lBegPos = 160, lEndPos = 168, lMaxLen = 8 }, 	// OOTypeInt32
				new stHdrOO4Ocol { siColId = 18, szName = "InsAdj", siType = 2, lPrec = 0, lBegPos = 170, lEndPos = 178, lMaxLen = 8 }, 	// OOTypeInt32
				new stHdrOO4Ocol { siColId = 19, szName = "InsTransfer", siType = 2, lPrec = 0, lBegPos = 180, lEndPos = 188, lMaxLen = 8 }, // OOTypeInt32
				new stHdrOO4Ocol { siColId = 20, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 190, lEndPos = 206, lMaxLen = 16 }, // OOTypeCharV
				new stHdrOO4Ocol { siColId = 21, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 208, lEndPos = 216, lMaxLen = 8 }, 	// OOTypeCharV
				new stHdrOO4Ocol { siColId = 22, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 218, lEndPos = 226, lMaxLen = 8 }, 		// OOTypeInt32
				new stHdrOO4Ocol { siColId = 23, szName = "ClaimDoctor", siType = 96, lPrec = 10, lBegPos = 228, lEndPos = 239, lMaxLen = 11 }, // OOTypeCharV
				new stHdrOO4Ocol { siColId = 24, szName = "Location", siType = 96, lPrec = 6, lBegPos = 241, lEndPos = 248, lMaxLen = 7 }, 	// OOTypeCharV
				new stHdrOO4Ocol { siColId = 25, szName = "EntryUser", siType = 2, lPrec = 10, lBegPos = 250, lEndPos = 258, lMaxLen = 8 }, 	// OOTypeInt32
				new stHdrOO4Ocol { siColId = 26, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 260, lEndPos = 268, lMaxLen = 8 }, 	// OOTypeInt32
				new stHdrOO4Ocol { siColId = 27, szName = "Custom1", siType = 96, lPrec = 6, lBegPos = 270, lEndPos = 277, lMaxLen = 7 }, 	// OOTypeCharV
				new stHdrOO4Ocol { siColId = 28, szName = "Custom2", siType = 96, lPrec = 6, lBegPos = 279, lEndPos = 286, lMaxLen = 7 }, 	// OOTypeCharV
				new stHdrOO4Ocol { siColId = 29, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 288, lEndPos = 299, lMaxLen = 11 }, // OOTypeCharV
				new stHdrOO4Ocol { siColId = 30, szName = "TypeCode", siType = 96, lPrec = 1, lBegPos = 301, lEndPos = 303, lMaxLen = 2 }, 	// OOTypeCharV
				new stHdrOO4Ocol { siColId = 31, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 305, lEndPos = 312, lMaxLen = 7 }, 	// OOTypeCharV
				new stHdrOO4Ocol { siColId = 32, szName = "Year", siType = 2, lPrec = 10, lBegPos = 314, lEndPos = 322, lMaxLen = 8 }, 	// OOTypeInt32
				new stHdrOO4Ocol { siColId = 33, szName = "CustomCode1", siType = 96, lPrec = 6, lBegPos = 324, lEndPos = 331, lMaxLen = 7 }, // OOTypeCharV
				new stHdrOO4Ocol { siColId = 34, szName = "CustomCode2", siType = 96, lPrec = 6, lBegPos = 333, lEndPos = 340, lMaxLen = 7 }, // OOTypeCharV
				new stHdrOO4Ocol { siColId = 35, szName = "CustomCode3", siType = 96, lPrec = 6, lBegPos = 342, lEndPos = 349, lMaxLen = 7 }, // OOTypeCharV
				new stHdrOO4Ocol { siColId = 36, szName = "CustomCode4", siType = 96, lPrec = 6, lBegPos = 351, lEndPos = 358, lMaxLen = 7 }, // OOTypeCharV
				new stHdrOO4Ocol { siColId = 37, szName = "CustomCode5", siType = 96, lPrec = 6, lBegPos = 360, lEndPos = 367, lMaxLen = 7 }, // OOTypeCharV
				new stHdrOO4Ocol { siColId = 38, szName = "CustomCode6", siType = 96, lPrec = 6, lBegPos = 369, lEndPos = 376, lMaxLen = 7 }, // OOTypeCharV
				new stHdrOO4Ocol { siColId = 39, szName = "CustomCode7", siType = 96, lPrec = 6, lBegPos = 378, lEndPos = 385, lMaxLen = 7 }, // OOTypeCharV
				new stHdrOO4Ocol { siColId = 40, szName = "CustomCode8", siType = 96, lPrec = 6, lBegPos = 387, lEndPos = 394, lMaxLen = 7 }, // OOTypeCharV
				new stHdrOO4Ocol { siColId = 41, szName = "CustomCode9", siType = 96, lPrec = 6, lBegPos = 396, lEndPos = 403, lMaxLen = 7 }, // OOTypeCharV
				new stHdrOO4Ocol { siColId = 42, szName = "CustomCode10", siType = 96, lPrec = 6, lBegPos = 405, lEndPos = 412, lMaxLen = 7 }, // OOTypeCharV
				new stHdrOO4Ocol { siColId = 43, szName = "Department", siType = 96, lPrec = 6, lBegPos = 414, lEndPos = 421, lMaxLen = 7 }, 	// OOTypeCharV
				new stHdrOO4Ocol { siColId = 44, szName = "HistoryTypeDescription", siType = 96, lPrec = 30, lBegPos = 423, lEndPos = 454, lMaxLen = 31 }, // OOTypeCharV
				new stHdrOO4Ocol { siColId = 45, szName = "GroupBy1", siType = 2, lPrec = 0, lBegPos = 456, lEndPos = 464, lMaxLen = 8 }, 	// OOTypeInt32
				new stHdrOO4Ocol { siColId = 46, szName = "GroupBy2", siType = 2, lPrec = 0, lBegPos = 466, lEndPos = 474, lMaxLen = 8 }, 	// OOTypeInt32
            };

            // siNumIdx 0 and a null pIndex together mark a table with no index. siPrimaryIdx
            // carries the same 0 as in GLOBAL_TEMP_ALLOC1. lRecSize 476 is the last lEndPos of 474
            // plus the two-position gap. siNumCol 46 is a literal that matches the column list's
            // count and has to change with it.
            GLOBAL_TEMP_ALLOC2_tab = new stHdrOO4Otbl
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
