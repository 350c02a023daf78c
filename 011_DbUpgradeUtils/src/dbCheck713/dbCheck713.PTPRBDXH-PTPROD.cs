/*
 * Holds fixed layouts for five tables, one class per table, each built the same way. Each
 * constructor fills a column list and an index list. It then builds a table header whose pColumn
 * and pIndex point at those same two lists, so the header is the one object a caller needs.
 * GetTableDefn only returns that header, and the classes share no state with each other. Every
 * offset, key length and count is a plain literal, so an edit to one column or index has to be
 * carried by hand into the values that depend on it, as noted below.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    #region 00_Set1


    /// <summary>
    /// Layout for table PTPRBDXH: five columns that all have siType 2 and lMaxLen 8, and two
    /// indexes, a primary one over column 1 and a two-column key.
    /// </summary>
    public class PTPRBDXH //1
    {
        /// <summary>
        /// Column descriptors in siColId order. Index entries refer to columns by these 1-based
        /// siColId values, not by list position.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTPRBDXH_col { get; set; }
        /// <summary>
        /// Index descriptors. Their list order matters because the header's siPrimaryIdx is a
        /// position in this list.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> PTPRBDXH_idx { get; set; }
        /// <summary>
        /// Header built last in the constructor, once both lists exist, since it stores references
        /// to them rather than counts alone.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl PTPRBDXH_tab { get; set; }

        /// <summary>
        /// Returns the header the constructor created, the same instance on every call. Because it
        /// holds the lists by reference, a change made through this header or through the list
        /// properties shows up in both.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTPRBDXH_tab;
        }

        /// <summary>
        /// Builds all three properties in one pass. The header must come after the lists, or
        /// pColumn and pIndex would be set to null.
        /// </summary>
        public PTPRBDXH()  //2
        {

            // Offsets follow one rule in every class here: lEndPos = lBegPos + lMaxLen, and the
            // next column starts two past the previous lEndPos. For example, column 1 runs 0 to 8
            // and column 2 starts at 10.
            PTPRBDXH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
            new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PtPrbDxH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };

            // lKeyLen is the sum of lMaxLen + 2 over the key columns. A key on one 8-byte column
            // gives 10, and the second index over columns 3 and 2 gives 10 + 10 = 20.
            PTPRBDXH_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
            new dbCheckShared.stHdrOO4Oindex()
            {
            // siColIdxId lists key columns in key order, so the second index below orders by
            // column 3 before column 2. Reversing that array changes the key.
            szTableName = "PTPRBDXH", siIdxId = 1, szName = "PTPRBDXH_PRIMARY",
            siPrimary =1, siUnique=1,
            siFldsInKey= 1, lKeyLen = 10,
            siColIdxId = new short[] { 1 }
            },
            new dbCheckShared.stHdrOO4Oindex()
            {
            szTableName = "PTPRBDXH", siIdxId = 2, szName = "PTPRBDXH_PTPRBDX",
            siPrimary =0, siUnique=0,
            siFldsInKey= 2, lKeyLen = 20,
            siColIdxId = new short[] { 3, 2 }
            }
            };

            // lRecSize is the last column's lEndPos plus 2 (48 + 2 = 50). siNumCol and siNumIdx
            // match the list counts (5 and 2), and siPrimaryIdx 0 points at the first index entry.
            PTPRBDXH_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTPRBDXH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTPRBDXH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTPRBDXH_idx
            };

        }
    }//ENDOF PTPRBDXH
    /// <summary>
    /// Layout for table PTPRBH: sixteen columns of mixed siType and two indexes.
    /// </summary>
    public class PTPRBH //3
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTPRBH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTPRBH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTPRBH_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTPRBH_tab;
        }
        /// <summary>
        /// Same build order as the other constructors: columns, then indexes, then the header that
        /// references both.
        /// </summary>
        public PTPRBH() //4
        {

            // Where siType is 1 or 96, lMaxLen is lPrec + 1, for example 50 gives 51 and 4000
            // gives 4001. Columns of type 2 and 12 keep lMaxLen 8 whatever lPrec is. The 4001-byte
            // column 9 pushes every later offset past 4000, so resizing it shifts columns 10 to
            // 16.
            PTPRBH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
            new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PtPrbH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Problem", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Description", siType = 1, lPrec = 50, lBegPos = 40, lEndPos = 91, lMaxLen = 51 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 93, lEndPos = 114, lMaxLen = 21 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Site", siType = 96, lPrec = 3, lBegPos = 116, lEndPos = 120, lMaxLen = 4 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 122, lEndPos = 129, lMaxLen = 7 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 131, lEndPos = 4132, lMaxLen = 4001 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4134, lEndPos = 4141, lMaxLen = 7 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "AreaFound", siType = 2, lPrec = 5, lBegPos = 4143, lEndPos = 4151, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 4153, lEndPos = 4161, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "AppDateTime", siType = 12, lPrec = 1, lBegPos = 4163, lEndPos = 4171, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4173, lEndPos = 4181, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4183, lEndPos = 4191, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 16, szName = "Date", siType = 12, lPrec = 1, lBegPos = 4193, lEndPos = 4201, lMaxLen = 8 }
            };

            // Both indexes key on one 8-byte column, so each lKeyLen is 8 + 2 = 10.
            PTPRBH_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
            new dbCheckShared.stHdrOO4Oindex()
            {
            // Primary index over column 1. The second index over column 2 has siUnique 0, so this
            // definition does not require its values to differ.
            szTableName = "PTPRBH", siIdxId = 1, szName = "PTPRBH_PRIMARY",
            siPrimary =1, siUnique=1,
            siFldsInKey= 1, lKeyLen = 10,
            siColIdxId = new short[] { 1 }
            },
            new dbCheckShared.stHdrOO4Oindex()
            {
            szTableName = "PTPRBH", siIdxId = 2, szName = "PTPRBH_PTPRB",
            siPrimary =0, siUnique=0,
            siFldsInKey= 1, lKeyLen = 10,
            siColIdxId = new short[] { 2 }
            }
            };

            // lRecSize 4203 is the last lEndPos 4201 plus 2. siNumCol 16 tracks the sixteen
            // entries above.
            PTPRBH_tab = new dbCheckShared.stHdrOO4Otbl()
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
    }//ENDOF PTPRBH
    /// <summary>
    /// Layout for table PTPREV: ten columns and a single primary index.
    /// </summary>
    public class PTPREV  //5
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTPREV_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTPREV_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTPREV_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTPREV_tab;
        }

        public PTPREV() //6
        {

            // Columns 3 and 4 show the packing rule with an odd width. Column 3 has lMaxLen 7, so
            // it runs 20 to 27 and column 4 begins at 29.
            PTPREV_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
            new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PtPrev", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "PrevCare", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "DueDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Completed", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "CompletedDate", siType = 12, lPrec = 1, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "CompletedAppt", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 79, lEndPos = 87, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "ExamState", siType = 2, lPrec = 5, lBegPos = 89, lEndPos = 97, lMaxLen = 8 }
            };

            // With only one index, siPrimaryIdx 0 in the header names it and siNumIdx is 1.
            PTPREV_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
            new dbCheckShared.stHdrOO4Oindex()
            {
            szTableName = "PTPREV", siIdxId = 1, szName = "PTPREV_PRIMARY",
            siPrimary =1, siUnique=1,
            siFldsInKey= 1, lKeyLen = 10,
            siColIdxId = new short[] { 1 }
            }
            };

            // lRecSize 99 is the last lEndPos 97 plus 2.
            PTPREV_tab = new dbCheckShared.stHdrOO4Otbl()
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
    }//ENDOF PTPREV
    /// <summary>
    /// Layout for table PTPREVH: the PTPREV columns after one extra leading 8-byte column, with one
    /// primary index on that new column.
    /// </summary>
    public class PTPREVH //7
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTPREVH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTPREVH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTPREVH_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTPREVH_tab;
        }

        public PTPREVH() //8
        {

            // Because one 8-byte column comes first, every later column sits 10 bytes further on
            // than its PTPREV counterpart. For example, PrevCare starts at 30 here versus 20
            // there, and ExamState at 99 versus 89.
            PTPREVH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
            new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PtPrevH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "PtPrev", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "PrevCare", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "DueDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Completed", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "CompletedDate", siType = 12, lPrec = 1, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "CompletedAppt", siType = 2, lPrec = 10, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 79, lEndPos = 87, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 89, lEndPos = 97, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "ExamState", siType = 2, lPrec = 5, lBegPos = 99, lEndPos = 107, lMaxLen = 8 }
            };

            PTPREVH_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
            new dbCheckShared.stHdrOO4Oindex()
            {
            szTableName = "PTPREVH", siIdxId = 1, szName = "PTPREVH_PRIMARY",
            siPrimary =1, siUnique=1,
            siFldsInKey= 1, lKeyLen = 10,
            siColIdxId = new short[] { 1 }
            }
            };

            // lRecSize 109 is 107 + 2, which is the PTPREV size 99 plus the 10 bytes of the added
            // column.
            PTPREVH_tab = new dbCheckShared.stHdrOO4Otbl()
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
    }//ENDOF PTPREVH
    /// <summary>
    /// Layout for table PTPROD: fourteen columns and three indexes. It is the only class here whose
    /// primary index is not first in its index list.
    /// </summary>
    public class PTPROD  //9
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTPROD_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTPROD_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTPROD_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTPROD_tab;
        }

        public PTPROD()  //10
        {

            // Column 2 has siType 96 with lPrec 10, so lMaxLen is 11 and it runs 10 to 21. Every
            // later column therefore starts on an odd offset, beginning with column 3 at 23.
            PTPROD_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
            new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "IsRestricted", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 63, lEndPos = 79, lMaxLen = 16 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "NeedReq", siType = 2, lPrec = 10, lBegPos = 81, lEndPos = 89, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Id", siType = 2, lPrec = 10, lBegPos = 91, lEndPos = 99, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 101, lEndPos = 109, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 111, lEndPos = 119, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 121, lEndPos = 129, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 131, lEndPos = 139, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 141, lEndPos = 4142, lMaxLen = 4001 }
            };

            // Index order here is not primary-first: PTPROD_PATKEY comes first, so the primary
            // index sits at list position 1.
            PTPROD_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
            new dbCheckShared.stHdrOO4Oindex()
            {
            // The composite key covers column 1 (lMaxLen 8) and column 2 (lMaxLen 11), giving (8 +
            // 2) + (11 + 2) = 23. The PTPROD_PRODUCER index over column 2 alone gives 13.
            szTableName = "PTPROD", siIdxId = 1, szName = "PTPROD_PATKEY",
            siPrimary =0, siUnique=0,
            siFldsInKey= 2, lKeyLen = 23,
            siColIdxId = new short[] { 1, 2 }
            },
            new dbCheckShared.stHdrOO4Oindex()
            {
            szTableName = "PTPROD", siIdxId = 2, szName = "PTPROD_PRIMARY",
            siPrimary =1, siUnique=1,
            siFldsInKey= 1, lKeyLen = 10,
            siColIdxId = new short[] { 9 }
            },
            new dbCheckShared.stHdrOO4Oindex()
            {
            szTableName = "PTPROD", siIdxId = 3, szName = "PTPROD_PRODUCER",
            siPrimary =0, siUnique=0,
            siFldsInKey= 1, lKeyLen = 13,
            siColIdxId = new short[] { 2 }
            }
            };

            // siPrimaryIdx 1 is the 0-based position of PTPROD_PRIMARY in the index list, which
            // also equals its siIdxId minus 1. Reordering the list without updating this value
            // makes it name a different index. lRecSize 4144 is the last lEndPos 4142 plus 2.
            PTPROD_tab = new dbCheckShared.stHdrOO4Otbl()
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
    }//ENDOF PTPROD
    #endregion
}
