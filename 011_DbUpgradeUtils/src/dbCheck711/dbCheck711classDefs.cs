/*
 * Hard-codes the record layout of six tables as descriptor objects from
 * DbUpgradeUtils.dbCheckShared. Each class follows one pattern. Its constructor fills a list of
 * column descriptors with byte offsets, then a list of index descriptors that name key columns by
 * siColId. Last it builds a table header that points at both lists and carries the column count,
 * index count, record size and buffer size. GetTableDefn hands back that header. The classes share
 * no state, and every instance builds its own lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Describes a four-column table whose primary key is the pair of its first two columns; it is
    /// the smallest layout here and shows the offset rules the other classes also follow.
    /// </summary>
    public class PTRCGRPI
    {
        /// <summary>
        /// Columns are listed in siColId order, starting at 1, so siColId is the list position plus
        /// one. Each lEndPos is lBegPos plus lMaxLen, and the next column's lBegPos is that lEndPos
        /// plus 2.
        /// </summary>
        public List<stHdrOO4Ocol> PTRCGRPI_col { get; set; }
        /// <summary>
        /// siColIdxId in each entry holds siColId values, not zero-based list positions, so key
        /// column 1 means the first column.
        /// </summary>
        public List<stHdrOO4Oindex> PTRCGRPI_idx { get; set; }
        /// <summary>
        /// The constructor sets this once from the two list properties; replacing a list property
        /// later leaves pColumn and pIndex holding whatever was assigned at construction.
        /// </summary>
        public stHdrOO4Otbl PTRCGRPI_tab { get; set; }

        /// <summary>
        /// Returns whatever PTRCGRPI_tab currently holds, so assigning a new header to that
        /// property changes what callers get here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => PTRCGRPI_tab;

        /// <summary>
        /// Builds columns, then indexes, then the header. The header reads the two list properties,
        /// so building it first would store their unset null values in pColumn and pIndex.
        /// </summary>
        public PTRCGRPI()
        {
            // Four 8-byte slots at 0..8, 10..18, 20..28 and 30..38. Every siType 2 column gets
            // lMaxLen 8, whether lPrec is 10 or 5.
            PTRCGRPI_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PtRcGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "PtRecall", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            };

            // Composite primary key over columns 1 and 2. lKeyLen counts 10 per key field, so two
            // fields give 20, regardless of the columns' lMaxLen of 8.
            PTRCGRPI_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PTRCGRPI", siIdxId = 1, szName = "PTRCGRPI_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1,2 } },
            };

            // lRecSize 40 is the last lEndPos, 38, plus 2. siPrimaryIdx is the zero-based list
            // position of the primary index, so it is 0 here while that index's siIdxId is 1.
            PTRCGRPI_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRPI",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = PTRCGRPI_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRCGRPI_idx,
            };
        }
    }

    /// <summary>
    /// Describes a 19-column table with a primary key on Id and non-unique indexes on Patient and
    /// RecallDate.
    /// </summary>
    public class PTRECALL
    {
        public List<stHdrOO4Ocol> PTRECALL_col { get; set; }
        public List<stHdrOO4Oindex> PTRECALL_idx { get; set; }
        public stHdrOO4Otbl PTRECALL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PTRECALL_tab;

        public PTRECALL()
        {
            // siType 2 and 12 columns always take 8 bytes, while the lMaxLen of each siType 96
            // column is its lPrec plus 1. For example, Comment has lPrec 50, so it spans 61..112,
            // and Units starts at 114.
            PTRECALL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 4, szName = "RecallDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 39, lEndPos = 50, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Status", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 7, szName = "Comment", siType = 96, lPrec = 50, lBegPos = 61, lEndPos = 112, lMaxLen = 51 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Units", siType = 2, lPrec = 10, lBegPos = 114, lEndPos = 122, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9, szName = "ApptDate", siType = 12, lPrec = 1, lBegPos = 124, lEndPos = 132, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10, szName = "Booked", siType = 2, lPrec = 5, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 144, lEndPos = 152, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 12, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 154, lEndPos = 162, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 13, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 164, lEndPos = 171, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 173, lEndPos = 181, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 16, szName = "Treatme2Id", siType = 2, lPrec = 10, lBegPos = 193, lEndPos = 201, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 17, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 203, lEndPos = 211, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 18, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 213, lEndPos = 229, lMaxLen = 16 },
                new stHdrOO4Ocol{ siColId = 19, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 231, lEndPos = 239, lMaxLen = 8 },
            };

            // Indexes are listed in index-name order, with siIdxId numbered 1 to 3 in that order.
            // The primary index is second, which is why the header's siPrimaryIdx is 1. Inserting
            // an index ahead of it shifts both the later siIdxId values and siPrimaryIdx.
            PTRECALL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PTRECALL", siIdxId = 1, szName = "PTRECALL_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex{ szTableName = "PTRECALL", siIdxId = 2, szName = "PTRECALL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex{ szTableName = "PTRECALL", siIdxId = 3, szName = "PTRECALL_RECALLDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } },
            };

            // lRecSize 241 is IsDefault's lEndPos, 239, plus 2. siNumCol and siNumIdx repeat the
            // list counts, 19 and 3, as literals rather than computing them, so any edit to either
            // list needs these updated by hand.
            PTRECALL_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRECALL",
                siNumCol = 19,
                lRecSize = 241,
                lBufSize = 314,
                pColumn = PTRECALL_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTRECALL_idx,
            };
        }
    }

    /// <summary>
    /// Holds the same columns as PTRECALL with a new first column, PtRecHis, added before them.
    /// Every later column keeps its siType, lPrec and lMaxLen but sits 10 bytes further on and has
    /// a siColId one higher.
    /// </summary>
    public class PTRECHIS
    {
        public List<stHdrOO4Ocol> PTRECHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTRECHIS_idx { get; set; }
        public stHdrOO4Otbl PTRECHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PTRECHIS_tab;

        public PTRECHIS()
        {
            // As an example of the shift, Recall is column 3 at 20..27 in PTRECALL and column 4 at
            // 30..37 here.
            PTRECHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PtRecHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 5, szName = "RecallDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 49, lEndPos = 60, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 7, szName = "Status", siType = 96, lPrec = 6, lBegPos = 62, lEndPos = 69, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Comment", siType = 96, lPrec = 50, lBegPos = 71, lEndPos = 122, lMaxLen = 51 },
                new stHdrOO4Ocol{ siColId = 9, szName = "Units", siType = 2, lPrec = 10, lBegPos = 124, lEndPos = 132, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10, szName = "ApptDate", siType = 12, lPrec = 1, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 11, szName = "Booked", siType = 2, lPrec = 5, lBegPos = 144, lEndPos = 152, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 12, szName = "User", siType = 2, lPrec = 10, lBegPos = 154, lEndPos = 162, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 13, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 164, lEndPos = 172, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 14, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 174, lEndPos = 181, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 15, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 193, lEndPos = 201, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 17, szName = "Treatme2Id", siType = 2, lPrec = 10, lBegPos = 203, lEndPos = 211, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 18, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 213, lEndPos = 221, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 19, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 223, lEndPos = 239, lMaxLen = 16 },
                new stHdrOO4Ocol{ siColId = 20, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 241, lEndPos = 249, lMaxLen = 8 },
            };

            // PTRECHIS_ID keys on siColId 2, the Id column, and is declared non-unique (siUnique
            // 0). The primary key is on the new first column instead.
            PTRECHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PTRECHIS", siIdxId = 1, szName = "PTRECHIS_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex{ szTableName = "PTRECHIS", siIdxId = 2, szName = "PTRECHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };

            // lRecSize 251 is PTRECALL's 241 plus the extra 10-byte slot. siPrimaryIdx 1 selects
            // the second list entry, PTRECHIS_PRIMARY.
            PTRECHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRECHIS",
                siNumCol = 20,
                lRecSize = 251,
                lBufSize = 330,
                pColumn = PTRECHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTRECHIS_idx,
            };
        }
    }

    /// <summary>
    /// Ten-column layout that includes a 256-byte siType 1 Note column; its lMaxLen is lPrec 255
    /// plus 1, the same rule as the siType 96 columns.
    /// </summary>
    public class PTREFER
    {
        public List<stHdrOO4Ocol> PTREFER_col { get; set; }
        public List<stHdrOO4Oindex> PTREFER_idx { get; set; }
        public stHdrOO4Otbl PTREFER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PTREFER_tab;

        public PTREFER()
        {
            // Note occupies 60..316, so Deleted starts at 318. Widening Note would shift the
            // lBegPos and lEndPos of every later column, and also lRecSize.
            PTREFER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PtRefer", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "FromToFlag", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "Note", siType = 1, lPrec = 255, lBegPos = 60, lEndPos = 316, lMaxLen = 256 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 318, lEndPos = 326, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 328, lEndPos = 336, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 338, lEndPos = 346, lMaxLen = 8 },
            };

            // PTREFER_PATIENT is a two-field key over Patient (2) and FromToFlag (6), so lKeyLen
            // is 20. In name order the primary index is again second.
            PTREFER_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PTREFER", siIdxId = 1, szName = "PTREFER_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2,6 } },
                new stHdrOO4Oindex{ szTableName = "PTREFER", siIdxId = 2, szName = "PTREFER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex{ szTableName = "PTREFER", siIdxId = 3, szName = "PTREFER_REFERRAL", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } },
            };

            // lRecSize 348 is EndDate's lEndPos, 346, plus 2. siPrimaryIdx 1 selects
            // PTREFER_PRIMARY.
            PTREFER_tab = new stHdrOO4Otbl
            {
                szTableName = "PTREFER",
                siNumCol = 10,
                lRecSize = 348,
                lBufSize = 394,
                pColumn = PTREFER_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTREFER_idx,
            };
        }
    }

    /// <summary>
    /// Holds PTREFER's columns with PtRefHis added before them, shifted by 10 bytes and one
    /// siColId, and adds a non-unique index on the PtRefer column.
    /// </summary>
    public class PTREFHIS
    {
        public List<stHdrOO4Ocol> PTREFHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTREFHIS_idx { get; set; }
        public stHdrOO4Otbl PTREFHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PTREFHIS_tab;

        public PTREFHIS()
        {
            PTREFHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PtRefHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "PtRefer", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "FromToFlag", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Note", siType = 1, lPrec = 255, lBegPos = 70, lEndPos = 326, lMaxLen = 256 },
                new stHdrOO4Ocol{ siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 328, lEndPos = 336, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 338, lEndPos = 346, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 11, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 348, lEndPos = 356, lMaxLen = 8 },
            };

            // Here the primary index sorts first by name, so the header's siPrimaryIdx is 0 rather
            // than 1.
            PTREFHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PTREFHIS", siIdxId = 1, szName = "PTREFHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex{ szTableName = "PTREFHIS", siIdxId = 2, szName = "PTREFHIS_PTREFER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
            };

            // lRecSize 358 is PTREFER's 348 plus the added 10-byte slot, matching EndDate's
            // lEndPos of 356 plus 2.
            PTREFHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTREFHIS",
                siNumCol = 11,
                lRecSize = 358,
                lBufSize = 410,
                pColumn = PTREFHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTREFHIS_idx,
            };
        }

    }

    /// <summary>
    /// Describes a six-column table with one index, a single-field primary key on its first column.
    /// </summary>
    public class PTSDOSE
    {
        public List<stHdrOO4Ocol> PTSDOSE_col { get; set; }
        public List<stHdrOO4Oindex> PTSDOSE_idx { get; set; }
        public stHdrOO4Otbl PTSDOSE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PTSDOSE_tab;

        public PTSDOSE()
        {
            // All six columns take 8 bytes, including the siType 12 EntryTime, so lBegPos advances
            // in steady 10-byte steps: 0, 10, 20, 30, 40, 50.
            PTSDOSE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PtSDose", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "PtSDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            };

            PTSDOSE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PTSDOSE", siIdxId = 1, szName = "PTSDOSE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };

            // lRecSize 60 is Audit's lEndPos, 58, plus 2. lBufSize 90, like every lBufSize in
            // these classes, is a literal that nothing here derives from the columns.
            PTSDOSE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSDOSE",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = PTSDOSE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTSDOSE_idx,
            };
        }
    }
}
