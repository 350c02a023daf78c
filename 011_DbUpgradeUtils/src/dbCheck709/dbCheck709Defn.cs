/*
 * Describes five tables as in-memory definitions built from the shared stHdrOO4Ocol,
 * stHdrOO4Oindex and stHdrOO4Otbl types. Each constructor fills a column list and an index list,
 * then builds a table record whose pColumn and pIndex point at those same two lists, so all three
 * properties are ready once the object exists. GetTableDefn hands out that record. The numbers are
 * kept by hand and depend on each other: column offsets chain into the record size, index key
 * lengths follow from column widths, and index entries name columns by siColId.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Holds the five-column, two-index definition of PTPRBDXH. Nothing here checks the numbers, so
    /// any edit must keep the offset, count and key-length rules below by hand.
    /// </summary>
    public class PTPRBDXH
    {
        /// <summary>
        /// Columns run in siColId order, 1 to 5. Each lBegPos is the previous lEndPos plus 2, and
        /// each lEndPos is lBegPos plus lMaxLen; for example, PtPrb starts at 10 after PtPrbDxH
        /// ends at 8.
        /// </summary>
        public List<stHdrOO4Ocol> PTPRBDXH_col { get; set; }
        /// <summary>
        /// Index entries refer to columns through siColIdxId, which holds 1-based siColId values
        /// rather than list positions.
        /// </summary>
        public List<stHdrOO4Oindex> PTPRBDXH_idx { get; set; }
        /// <summary>
        /// The record's pColumn and pIndex are the same list objects as the two properties above.
        /// Edits to list items show through it, but assigning a new list to PTPRBDXH_col later
        /// leaves pColumn on the old list.
        /// </summary>
        public stHdrOO4Otbl PTPRBDXH_tab { get; set; }
        /// <summary>
        /// Returns whatever PTPRBDXH_tab holds at call time, which the constructor sets and which a
        /// caller may overwrite through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PTPRBDXH_tab;
        }
        /// <summary>
        /// Builds columns, then indexes, then the table record. The record comes last because it
        /// captures references to the two lists and must see them already assigned.
        /// </summary>
        public PTPRBDXH() 
        {
            // All five columns share siType 2 and lMaxLen 8. lPrec is 5 for Deleted and 10
            // elsewhere, yet the width stays the same.
            PTPRBDXH_col = new List<stHdrOO4Ocol>()
	        {
	            new stHdrOO4Ocol { siColId = 1, szName = "PtPrbDxH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 2, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 3, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
	        };
            // lKeyLen adds lMaxLen + 2 for each key column. The primary key on column 1 gives 8 +
            // 2 = 10, and PTPRBDXH_PTPRBDX over columns 3 then 2 gives 10 + 10 = 20. Key order
            // follows siColIdxId, so TxPDx leads.
            PTPRBDXH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex { szTableName = "PTPRBDXH", siIdxId = 1, szName = "PTPRBDXH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "PTPRBDXH", siIdxId = 2, szName = "PTPRBDXH_PTPRBDX", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 2 } }
            };
            // lRecSize is the last lEndPos plus 2 (48 + 2 = 50). siNumCol and siNumIdx repeat the
            // list counts, and siPrimaryIdx 0 is the zero-based list position of the PRIMARY
            // index.
            PTPRBDXH_tab = new stHdrOO4Otbl { szTableName = "PTPRBDXH", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = this.PTPRBDXH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.PTPRBDXH_idx };
        }
    }
    /// <summary>
    /// Same shape as PTPRBDXH, for PTPRBH: 16 columns, including three siType 1 text columns whose
    /// widths make up most of the record.
    /// </summary>
    public class PTPRBH
    {
        public List<stHdrOO4Ocol> PTPRBH_col { get; set; }
        public List<stHdrOO4Oindex> PTPRBH_idx { get; set; }
        public stHdrOO4Otbl PTPRBH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {  
            return PTPRBH_tab; 
        }
        public PTPRBH()
        {
            // For siType 1 and 96 columns, lMaxLen is lPrec + 1 (Description 50 → 51, Site 3 → 4).
            // siType 2 and 12 columns stay at 8 whatever lPrec is. Note alone spans 131 to 4132,
            // which pushes every later column past offset 4000.
            PTPRBH_col = new List<stHdrOO4Ocol>()
	        {
	            new stHdrOO4Ocol { siColId = 1, szName = "PtPrbH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 2, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 4, szName = "Problem", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 5, szName = "Description", siType = 1, lPrec = 50, lBegPos = 40, lEndPos = 91, lMaxLen = 51 },
	            new stHdrOO4Ocol { siColId = 6, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 93, lEndPos = 114, lMaxLen = 21 },
	            new stHdrOO4Ocol { siColId = 7, szName = "Site", siType = 96, lPrec = 3, lBegPos = 116, lEndPos = 120, lMaxLen = 4 },
	            new stHdrOO4Ocol { siColId = 8, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 122, lEndPos = 129, lMaxLen = 7 },
	            new stHdrOO4Ocol { siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 131, lEndPos = 4132, lMaxLen = 4001 },
	            new stHdrOO4Ocol { siColId = 10, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4134, lEndPos = 4141, lMaxLen = 7 },
	            new stHdrOO4Ocol { siColId = 11, szName = "AreaFound", siType = 2, lPrec = 5, lBegPos = 4143, lEndPos = 4151, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 12, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 4153, lEndPos = 4161, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 13, szName = "AppDateTime", siType = 12, lPrec = 1, lBegPos = 4163, lEndPos = 4171, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4173, lEndPos = 4181, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4183, lEndPos = 4191, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 16, szName = "Date", siType = 12, lPrec = 1, lBegPos = 4193, lEndPos = 4201, lMaxLen = 8 }
	        };
            // PTPRBH_PTPRB is a non-unique key on PtPrb (column 2) alone, so its lKeyLen is 8 + 2
            // = 10, the same as the primary key.
            PTPRBH_idx = new List<stHdrOO4Oindex>()
	        {
	            new stHdrOO4Oindex { szTableName = "PTPRBH", siIdxId = 1, szName = "PTPRBH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} },
	            new stHdrOO4Oindex { szTableName = "PTPRBH", siIdxId = 2, szName = "PTPRBH_PTPRB", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId =new short[] {2}}
	        };
            // lRecSize 4203 is Date's lEndPos 4201 plus 2. Inserting or widening a column means
            // shifting every later lBegPos and lEndPos, then updating this value and siNumCol.
            PTPRBH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPRBH",
                siNumCol = 16,
                lRecSize = 4203,
                lBufSize = 4266,
                pColumn = PTPRBH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTPRBH_idx
            };
        }
    }
    /// <summary>
    /// Defines the ten-column PTPREV table, which has only a primary index.
    /// </summary>
    public class PTPREV
    {
        public List<stHdrOO4Ocol> PTPREV_col { get; set; }
        public List<stHdrOO4Oindex> PTPREV_idx { get; set; }
        public stHdrOO4Otbl PTPREV_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPREV_tab;
        }
        public PTPREV()
        {
            // PrevCare is siType 96 with lMaxLen 7 (lPrec 6 + 1), so it ends at 27 and DueDate
            // begins at 29 rather than 30. Every later offset is one less than in the pure 8-wide
            // pattern.
            PTPREV_col = new List<stHdrOO4Ocol>()
	        {
	            new stHdrOO4Ocol { siColId = 1, szName = "PtPrev", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 3, szName = "PrevCare", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
	            new stHdrOO4Ocol { siColId = 4, szName = "DueDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 5, szName = "Completed", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 6, szName = "CompletedDate", siType = 12, lPrec = 1, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 7, szName = "CompletedAppt", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 79, lEndPos = 87, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 10, szName = "ExamState", siType = 2, lPrec = 5, lBegPos = 89, lEndPos = 97, lMaxLen = 8 }
	        };
            // With a single index, siNumIdx is 1 and the primary index sits at position 0.
            PTPREV_idx = new List<stHdrOO4Oindex>()
	        {
	            new stHdrOO4Oindex { szTableName = "PTPREV", siIdxId = 1, szName = "PTPREV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
	        };
            // lRecSize 99 is ExamState's lEndPos 97 plus 2.
            PTPREV_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPREV",
                siNumCol = 10,
                lRecSize = 99,
                lBufSize = 146,
                pColumn = PTPREV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTPREV_idx
            };
        }
    }
    /// <summary>
    /// Repeats PTPREV's columns with PtPrevH added in front as its own key. PtPrev moves to column
    /// 2, so each carried-over column sits one siColId later and 10 bytes further on.
    /// </summary>
    public class PTPREVH
    {
        public List<stHdrOO4Ocol> PTPREVH_col { get; set; }
        public List<stHdrOO4Oindex> PTPREVH_idx { get; set; }
        public stHdrOO4Otbl PTPREVH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPREVH_tab;
        }
        public PTPREVH()
        {
            // Columns 2 through 11 match PTPREV columns 1 through 10 in type, precision and width.
            // Keeping that match means editing both tables together; for example, ExamState moves
            // from 89 to 99.
            PTPREVH_col = new List<stHdrOO4Ocol>()
	        {
	            new stHdrOO4Ocol { siColId = 1, szName = "PtPrevH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 2, szName = "PtPrev", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 4, szName = "PrevCare", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
	            new stHdrOO4Ocol { siColId = 5, szName = "DueDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 6, szName = "Completed", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 7, szName = "CompletedDate", siType = 12, lPrec = 1, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 8, szName = "CompletedAppt", siType = 2, lPrec = 10, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 79, lEndPos = 87, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 89, lEndPos = 97, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 11, szName = "ExamState", siType = 2, lPrec = 5, lBegPos = 99, lEndPos = 107, lMaxLen = 8 }
	        };
            // Defines only the primary index on PtPrevH; no secondary index on the PtPrev column
            // is defined, unlike PTPRBH's PTPRBH_PTPRB.
            PTPREVH_idx = new List<stHdrOO4Oindex>()
	        {
	            new stHdrOO4Oindex { szTableName = "PTPREVH", siIdxId = 1, szName = "PTPREVH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
	        };
            // lRecSize 109 is ExamState's lEndPos 107 plus 2.
            PTPREVH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPREVH",
                siNumCol = 11,
                lRecSize = 109,
                lBufSize = 162,
                pColumn = PTPREVH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTPREVH_idx
            };
        }
    }
    /// <summary>
    /// Defines the 14-column PTPROD table, the only one here whose primary index is not first in
    /// its index list.
    /// </summary>
    public class PTPROD
    {
        public List<stHdrOO4Ocol> PTPROD_col { get; set; }
        public List<stHdrOO4Oindex> PTPROD_idx { get; set; }
        public stHdrOO4Otbl PTPROD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPROD_tab;
        }
        public PTPROD()
        {
            // The primary key is on Id (column 9), not on the leading Patient column. Producer and
            // Discipline are siType 96, with widths 11 and 16 (lPrec + 1).
            PTPROD_col = new List<stHdrOO4Ocol>()
	        {
	            new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 2, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
	            new stHdrOO4Ocol { siColId = 3, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 4, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 5, szName = "IsRestricted", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 6, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 7, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 63, lEndPos = 79, lMaxLen = 16 },
	            new stHdrOO4Ocol { siColId = 8, szName = "NeedReq", siType = 2, lPrec = 10, lBegPos = 81, lEndPos = 89, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 9, szName = "Id", siType = 2, lPrec = 10, lBegPos = 91, lEndPos = 99, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 10, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 101, lEndPos = 109, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 111, lEndPos = 119, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 12, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 121, lEndPos = 129, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 131, lEndPos = 139, lMaxLen = 8 },
	            new stHdrOO4Ocol { siColId = 14, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 141, lEndPos = 4142, lMaxLen = 4001 }
	        };
            // PTPROD_PATKEY spans Patient (8) and Producer (11), so lKeyLen = (8 + 2) + (11 + 2) =
            // 23. PTPROD_PRODUCER alone gives 11 + 2 = 13. Both are non-unique, and only
            // PTPROD_PRIMARY is unique.
            PTPROD_idx = new List<stHdrOO4Oindex>()
	        {
	            new stHdrOO4Oindex { szTableName = "PTPROD", siIdxId = 1, szName = "PTPROD_PATKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 1, 2 } },
	            new stHdrOO4Oindex { szTableName = "PTPROD", siIdxId = 2, szName = "PTPROD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 9 } },
	            new stHdrOO4Oindex { szTableName = "PTPROD", siIdxId = 3, szName = "PTPROD_PRODUCER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2 } }
	        };
            // siPrimaryIdx is 1 because PTPROD_PRIMARY is second in PTPROD_idx, so reordering that
            // list means updating it. lRecSize 4144 is Note's lEndPos 4142 plus 2.
            PTPROD_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPROD",
                siNumCol = 14,
                lRecSize = 4144,
                lBufSize = 4206,
                pColumn = PTPROD_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTPROD_idx
            };
        }
    }
}
