/*
 * Holds fixed, hard-coded layout definitions for seven tables. Each class's constructor builds a
 * list of column descriptors, usually a list of index descriptors, and a table descriptor that
 * refers to both lists. All data is set in the constructor, so an instance is complete once
 * created, and GetTableDefn just hands back the table descriptor. Column entries place each field
 * inside a flat record by begin and end offsets. The table descriptor's record size and counts
 * must agree with those lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Definition of the EPBITEM table: sixteen columns and two indexes, the second of which is the
    /// primary key on the first column. The other six classes in this file share this shape, so the
    /// layout rules noted here apply to them too.
    /// </summary>
    public class EPBITEM
    {
        /// <summary>
        /// The table descriptor built below keeps a reference to this same list object, so editing
        /// entries in place changes what GetTableDefn returns. Assigning a new list to this
        /// property after construction leaves the descriptor pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> EPBITEM_col { get; set; }
        public List<stHdrOO4Oindex> EPBITEM_idx { get; set; }
        public stHdrOO4Otbl EPBITEM_tab { get; set; }

        /// <summary>
        /// Returns the descriptor filled in by the constructor; nothing is rebuilt or checked on
        /// each call, so callers see any changes made since through the public setters.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EPBITEM_tab;
        }

        public EPBITEM()
        {
            // Columns are packed in siColId order: lEndPos is lBegPos plus lMaxLen, and the next
            // column starts two bytes after it. Example: TransTypeId ends at 69, so TransTypeCode
            // (lMaxLen 256) runs from 71 to 327 and CustomerRef starts at 329. For siType 1 and 96
            // entries lMaxLen is lPrec plus one, while siType 2 and 12 entries take 8 bytes
            // whatever their lPrec, even Amount with lPrec 0.
            EPBITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "EPBItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 2, szName = "EPBatch", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 3, szName = "PInvoice", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 4, szName = "ValueDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 5, szName = "EntryDate", siType = 96, lPrec = 5, lBegPos = 40, lEndPos = 46, lMaxLen = 6},
                new stHdrOO4Ocol{ siColId = 6, szName = "DCMark", siType = 96, lPrec = 2, lBegPos = 48, lEndPos = 51, lMaxLen = 3},
                new stHdrOO4Ocol{ siColId = 7, szName = "FundsCode", siType = 96, lPrec = 1, lBegPos = 53, lEndPos = 55, lMaxLen = 2},
                new stHdrOO4Ocol{ siColId = 8, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 57, lEndPos = 65, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 9, szName = "TransTypeId", siType = 96, lPrec = 1, lBegPos = 67, lEndPos = 69, lMaxLen = 2},
                new stHdrOO4Ocol{ siColId = 10, szName = "TransTypeCode", siType = 1, lPrec = 255, lBegPos = 71, lEndPos = 327, lMaxLen = 256},
                new stHdrOO4Ocol{ siColId = 11, szName = "CustomerRef", siType = 1, lPrec = 255, lBegPos = 329, lEndPos = 585, lMaxLen = 256},
                new stHdrOO4Ocol{ siColId = 12, szName = "BankRef", siType = 1, lPrec = 255, lBegPos = 587, lEndPos = 843, lMaxLen = 256},
                new stHdrOO4Ocol{ siColId = 13, szName = "Details", siType = 1, lPrec = 255, lBegPos = 845, lEndPos = 1101, lMaxLen = 256},
                new stHdrOO4Ocol{ siColId = 14, szName = "ProcessType", siType = 2, lPrec = 5, lBegPos = 1103, lEndPos = 1111, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 15, szName = "ErrCode", siType = 2, lPrec = 5, lBegPos = 1113, lEndPos = 1121, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 16, szName = "CustomerBankAccount", siType = 1, lPrec = 10, lBegPos = 1123, lEndPos = 1134, lMaxLen = 11}
            };

            // Each index names its key columns by siColId in siColIdxId, with siFldsInKey equal to
            // that array's length. EPBITEM_EPBATCH keys on column 2, EPBatch, and allows
            // duplicates; the primary index keys on column 1. The order of this list matters
            // because the table descriptor refers to the primary index by position.
            EPBITEM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EPBITEM", siIdxId = 1, szName = "EPBITEM_EPBATCH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2} },
                new stHdrOO4Oindex { szTableName = "EPBITEM", siIdxId = 2, szName = "EPBITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };

            // lRecSize is the last column's lEndPos plus two: 1134 + 2 = 1136. siNumCol and
            // siNumIdx repeat the lengths of the two lists and must change with them. siPrimaryIdx
            // is the zero-based position of the primary entry in pIndex, which is 1 here because
            // EPBITEM_PRIMARY is listed second.
            EPBITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "EPBITEM",
                siNumCol = 16,
                lRecSize = 1136,
                lBufSize = 1178,
                pColumn = EPBITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EPBITEM_idx
            };
        }
    }

    /// <summary>
    /// Definition of EPBITINF, a three-column table with no indexes at all.
    /// </summary>
    public class EPBITINF
    {
        public List<stHdrOO4Ocol> EPBITINF_col { get; set; }
        public List<stHdrOO4Oindex> EPBITINF_idx { get; set; }
        public stHdrOO4Otbl EPBITINF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EPBITINF_tab;
        }

        public EPBITINF()
        {
            EPBITINF_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "EPBItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 2, szName = "Information", siType = 1, lPrec = 65, lBegPos = 10, lEndPos = 76, lMaxLen = 66},
                new stHdrOO4Ocol{ siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8}
            };

            // EPBITINF_idx is never assigned, so it stays null, and pIndex is null too. With
            // siNumIdx at 0, the siPrimaryIdx of 0 points at no entry, so code that walks pIndex
            // has to check siNumIdx or null first. lRecSize is 86 + 2 = 88.
            EPBITINF_tab = new stHdrOO4Otbl
            {
                szTableName = "EPBITINF",
                siNumCol = 3,
                lRecSize = 88,
                lBufSize = 90,
                pColumn = EPBITINF_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }

    /// <summary>
    /// Definition of EPREVIEW: ten columns, a non-unique index on Patient and a primary key on
    /// EPReview.
    /// </summary>
    public class EPREVIEW
    {
        public List<stHdrOO4Ocol> EPREVIEW_col { get; set; }
        public List<stHdrOO4Oindex> EPREVIEW_idx { get; set; }
        public stHdrOO4Otbl EPREVIEW_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EPREVIEW_tab;
        }

        public EPREVIEW()
        {
            // Content is the wide column here. Its lPrec of 4000 gives an lMaxLen of 4001,
            // spanning 60 to 4061, so every later column begins past offset 4061 and the record
            // grows to 4093 bytes.
            EPREVIEW_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "EPReview", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 4, szName = "ReviewDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 5, szName = "ReviewUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 6, szName = "HasRecords", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 7, szName = "Content", siType = 1, lPrec = 4000, lBegPos = 60, lEndPos = 4061, lMaxLen = 4001},
                new stHdrOO4Ocol{ siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4073, lEndPos = 4081, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 10, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 4083, lEndPos = 4091, lMaxLen = 8}
            };

            EPREVIEW_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EPREVIEW", siIdxId = 1, szName = "EPREVIEW_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2} },
                new stHdrOO4Oindex { szTableName = "EPREVIEW", siIdxId = 2, szName = "EPREVIEW_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };

            // As in EPBITEM, the primary index is second in the list, hence siPrimaryIdx 1.
            // lRecSize is 4091 + 2.
            EPREVIEW_tab = new stHdrOO4Otbl
            {
                szTableName = "EPREVIEW",
                siNumCol = 10,
                lRecSize = 4093,
                lBufSize = 4138,
                pColumn = EPREVIEW_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EPREVIEW_idx
            };
        }
    }

    /// <summary>
    /// Definition of EPRIMG, whose key column is the 7-byte siType 96 EPRImg field rather than an
    /// 8-byte one, and which carries an siType 113 column.
    /// </summary>
    public class EPRIMG
    {
        public List<stHdrOO4Ocol> EPRIMG_col { get; set; }
        public List<stHdrOO4Oindex> EPRIMG_idx { get; set; }
        public stHdrOO4Otbl EPRIMG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EPRIMG_tab;
        }

        public EPRIMG()
        {
            // IMAGE does not follow the lPrec-plus-one rule: its lPrec is 1 yet its width comes
            // straight from lMaxLen, 484, spanning 42 to 526. Inactive then starts two bytes
            // later, at 528.
            EPRIMG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "EPRImg", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                new stHdrOO4Ocol{ siColId = 3, szName = "IMAGE", siType = 113, lPrec = 1, lBegPos = 42, lEndPos = 526, lMaxLen = 484},
                new stHdrOO4Ocol{ siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 528, lEndPos = 536, lMaxLen = 8}
            };

            // Here the primary index is listed first, which is why the table descriptor sets
            // siPrimaryIdx to 0. The second entry is unique but lists no key columns: siFldsInKey
            // and lKeyLen are 0 and siColIdxId is a zero-length array, which any code reading it
            // will receive as is.
            EPRIMG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EPRIMG", siIdxId = 1, szName = "EPRIMG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1} },
                new stHdrOO4Oindex { szTableName = "EPRIMG", siIdxId = 2, szName = "SYS_IL0000035243C00003$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {} }
            };

            // siNumIdx counts both entries, including the one without key columns. lRecSize is 536
            // + 2 = 538.
            EPRIMG_tab = new stHdrOO4Otbl
            {
                szTableName = "EPRIMG",
                siNumCol = 4,
                lRecSize = 538,
                lBufSize = 546,
                pColumn = EPRIMG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = EPRIMG_idx
            };
        }
    }

    /// <summary>
    /// Definition of ERREASON: three columns and one index, the primary key on ERReason.
    /// </summary>
    public class ERREASON
    {
        public List<stHdrOO4Ocol> ERREASON_col { get; set; }
        public List<stHdrOO4Oindex> ERREASON_idx { get; set; }
        public stHdrOO4Otbl ERREASON_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ERREASON_tab;
        }

        public ERREASON()
        {
            ERREASON_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "ERReason", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 1, lPrec = 200, lBegPos = 9, lEndPos = 210, lMaxLen = 201},
                new stHdrOO4Ocol{ siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 212, lEndPos = 220, lMaxLen = 8}
            };

            // With a single entry, the primary index sits at position 0, matching siPrimaryIdx
            // below.
            ERREASON_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "ERREASON", siIdxId = 1, szName = "ERREASON_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1} }
            };

            // lRecSize is 220 + 2 = 222, following the last column, Inactive.
            ERREASON_tab = new stHdrOO4Otbl
            {
                szTableName = "ERREASON",
                siNumCol = 3,
                lRecSize = 222,
                lBufSize = 226,
                pColumn = ERREASON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ERREASON_idx
            };
        }
    }

    /// <summary>
    /// Definition of ERXLOG, the largest record in this file because of two 4001-byte columns.
    /// </summary>
    public class ERXLOG
    {
        public List<stHdrOO4Ocol> ERXLOG_col { get; set; }
        public List<stHdrOO4Oindex> ERXLOG_idx { get; set; }
        public stHdrOO4Otbl ERXLOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ERXLOG_tab;
        }

        public ERXLOG()
        {
            // XMLRequest spans 814 to 4815 and XMLResponse spans 4817 to 8818. Inserting or
            // widening any column before them means shifting every later lBegPos and lEndPos, and
            // the table's lRecSize, together.
            ERXLOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "eRxLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 2, szName = "Action", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
                new stHdrOO4Ocol{ siColId = 3, szName = "Code", siType = 1, lPrec = 255, lBegPos = 268, lEndPos = 524, lMaxLen = 256},
                new stHdrOO4Ocol{ siColId = 4, szName = "Description", siType = 1, lPrec = 255, lBegPos = 526, lEndPos = 782, lMaxLen = 256},
                new stHdrOO4Ocol{ siColId = 5, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 784, lEndPos = 792, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 794, lEndPos = 802, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 7, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 804, lEndPos = 812, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 8, szName = "XMLRequest", siType = 1, lPrec = 4000, lBegPos = 814, lEndPos = 4815, lMaxLen = 4001},
                new stHdrOO4Ocol{ siColId = 9, szName = "XMLResponse", siType = 1, lPrec = 4000, lBegPos = 4817, lEndPos = 8818, lMaxLen = 4001},
                new stHdrOO4Ocol{ siColId = 10, szName = "eRxSyncAudit", siType = 2, lPrec = 10, lBegPos = 8820, lEndPos = 8828, lMaxLen = 8}
            };

            // The non-unique index keys on column 10, eRxSyncAudit. With only ten columns, a
            // zero-based position of 10 would be out of range, which shows that siColIdxId holds
            // siColId values rather than list positions.
            ERXLOG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "ERXLOG", siIdxId = 1, szName = "ERXLOG_ERXSYNCAUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {10} },
                new stHdrOO4Oindex { szTableName = "ERXLOG", siIdxId = 2, szName = "ERXLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };

            // The primary index is second, so siPrimaryIdx is 1. lRecSize is 8828 + 2 = 8830.
            ERXLOG_tab = new stHdrOO4Otbl
            {
                szTableName = "ERXLOG",
                siNumCol = 10,
                lRecSize = 8830,
                lBufSize = 8858,
                pColumn = ERXLOG_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = ERXLOG_idx
            };
        }
    }

    /// <summary>
    /// Definition of ERXNOTIF: thirteen 8-byte columns keyed by User.
    /// </summary>
    public class ERXNOTIF
    {
        public List<stHdrOO4Ocol> ERXNOTIF_col { get; set; }
        public List<stHdrOO4Oindex> ERXNOTIF_idx { get; set; }
        public stHdrOO4Otbl ERXNOTIF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ERXNOTIF_tab;
        }

        public ERXNOTIF()
        {
            // Every column is 8 bytes wide with a two-byte gap, so column n starts at (n - 1) *
            // 10. For example, RxOrdersPending, the thirteenth, starts at 120 and ends at 128.
            ERXNOTIF_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 2, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 3, szName = "All", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 4, szName = "Refill", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 5, szName = "Note", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 6, szName = "Error", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 7, szName = "Share", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 8, szName = "RequestShare", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 9, szName = "RxPending", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 10, szName = "RxNeedSigning", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 11, szName = "RxNeedDualSign", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 12, szName = "RxNeedDualVerify", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8},
                new stHdrOO4Ocol{ siColId = 13, szName = "RxOrdersPending", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8}
            };

            ERXNOTIF_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "ERXNOTIF", siIdxId = 1, szName = "ERXNOTIF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };

            // lRecSize is 128 + 2 = 130. The only index is the primary, so siPrimaryIdx is 0.
            ERXNOTIF_tab = new stHdrOO4Otbl
            {
                szTableName = "ERXNOTIF",
                siNumCol = 13,
                lRecSize = 130,
                lBufSize = 202,
                pColumn = ERXNOTIF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ERXNOTIF_idx
            };
        }
    }
}
