/*
 * Each class here builds, in its constructor, an in-memory definition of one table and exposes it
 * through GetTableDefn. The definition has three parts: a list of columns, each with a one-based
 * id, a type, a precision and a byte range inside a fixed-size record; a list of indexes that name
 * key columns by those ids; and a table header that holds references to both lists along with
 * counts and sizes. All of the layout numbers are literal values. Each count and offset is written
 * out by hand, so anyone adding, removing or resizing a column must recompute the later offsets,
 * the record size and the counts so that they stay consistent.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Describes the EPBITEM table: sixteen columns, a non-unique index on EPBatch, and a unique
    /// primary index on EPBItem.
    /// </summary>
    public class EPBITEM
    {
        /// <summary>
        /// This is the same List object that the table header's pColumn holds. If a caller assigns
        /// a new list to this property afterwards, pColumn keeps pointing at the old list.
        /// </summary>
        public List<stHdrOO4Ocol> EPBITEM_col { get; set; }
        public List<stHdrOO4Oindex> EPBITEM_idx { get; set; }
        public stHdrOO4Otbl EPBITEM_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor. Nothing is rebuilt here, so repeated calls
        /// return the same stored value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EPBITEM_tab;
        }

        public EPBITEM()
        {
            // Each column's range is lBegPos to lBegPos + lMaxLen, and the next column begins two
            // bytes past lEndPos. For example, EPBItem spans 0 to 8, so EPBatch starts at 10.
            // String columns and the OO4O_TIME columns reserve lPrec + 1 bytes (255 gives 256, 2
            // gives 3). LINTEGER and DATE columns take 8 bytes whatever their precision.
            EPBITEM_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "EPBItem", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 2, szName = "EPBatch", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 3, szName = "PInvoice", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 4, szName = "ValueDate", siType = OO4OTypes.OO4O_DATE, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 5, szName = "EntryDate", siType = OO4OTypes.OO4O_TIME, lPrec = 5, lBegPos = 40, lEndPos = 46, lMaxLen = 6 }
                ,new stHdrOO4Ocol { siColId = 6, szName = "DCMark", siType = OO4OTypes.OO4O_TIME, lPrec = 2, lBegPos = 48, lEndPos = 51, lMaxLen = 3 }
                ,new stHdrOO4Ocol { siColId = 7, szName = "FundsCode", siType = OO4OTypes.OO4O_TIME, lPrec = 1, lBegPos = 53, lEndPos = 55, lMaxLen = 2 }
                ,new stHdrOO4Ocol { siColId = 8, szName = "Amount", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 0, lBegPos = 57, lEndPos = 65, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 9, szName = "TransTypeId", siType = OO4OTypes.OO4O_TIME, lPrec = 1, lBegPos = 67, lEndPos = 69, lMaxLen = 2 }
                ,new stHdrOO4Ocol { siColId = 10, szName = "TransTypeCode", siType = OO4OTypes.OO4O_LSTRING, lPrec = 255, lBegPos = 71, lEndPos = 327, lMaxLen = 256 }
                ,new stHdrOO4Ocol { siColId = 11, szName = "CustomerRef", siType = OO4OTypes.OO4O_LSTRING, lPrec = 255, lBegPos = 329, lEndPos = 585, lMaxLen = 256 }
                ,new stHdrOO4Ocol { siColId = 12, szName = "BankRef", siType = OO4OTypes.OO4O_LSTRING, lPrec = 255, lBegPos = 587, lEndPos = 843, lMaxLen = 256 }
                ,new stHdrOO4Ocol { siColId = 13, szName = "Details", siType = OO4OTypes.OO4O_LSTRING, lPrec = 255, lBegPos = 845, lEndPos = 1101, lMaxLen = 256 }
                ,new stHdrOO4Ocol { siColId = 14, szName = "ProcessType", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 1103, lEndPos = 1111, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 15, szName = "ErrCode", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 1113, lEndPos = 1121, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 16, szName = "CustomerBankAccount", siType = OO4OTypes.OO4O_LSTRING, lPrec = 10, lBegPos = 1123, lEndPos = 1134, lMaxLen = 11 }
            };

            // The index lists must exist before the header is created below, because the header
            // takes a reference to them at that point.
            var indexes = new List<stHdrOO4Oindex>();
            // siColIdxId holds one-based siColId values, so { 2 } is the EPBatch column. lKeyLen
            // 10 is that column's lMaxLen of 8 plus the two-byte gap used between columns.
            indexes.Add(new stHdrOO4Oindex { szTableName = "EPBITEM", siIdxId = 1, szName = "EPBITEM_EPBATCH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2} });
            // This primary index is second in the list, which is why the header's zero-based
            // siPrimaryIdx is 1 while this index's own siIdxId is 2.
            indexes.Add(new stHdrOO4Oindex { szTableName = "EPBITEM", siIdxId = 2, szName = "EPBITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            EPBITEM_idx = indexes;

            // lRecSize is the last column's lEndPos plus two: 1134 + 2 = 1136. siNumCol (16) and
            // siNumIdx (2) repeat the list counts and must be changed together with the lists.
            EPBITEM_tab = new stHdrOO4Otbl { szTableName = "EPBITEM", siNumCol = 16, lRecSize = 1136, lBufSize = 1178, pColumn = EPBITEM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EPBITEM_idx };

        }

    }

    /// <summary>
    /// Describes the EPBITINF table, which has three columns and no indexes.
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
            // Information reserves 66 bytes (lPrec 65 + 1), so it spans 10 to 76 and Order starts
            // two bytes later, at 78.
            EPBITINF_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "EPBItem", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 2, szName = "Information", siType = OO4OTypes.OO4O_LSTRING, lPrec = 65, lBegPos = 10, lEndPos = 76, lMaxLen = 66 }
                ,new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8 }
            };



            // With siNumIdx 0 and pIndex null, siPrimaryIdx 0 does not point at any entry.
            // EPBITINF_idx is never assigned in this constructor, so it stays null.
            EPBITINF_tab = new stHdrOO4Otbl { szTableName = "EPBITINF", siNumCol = 3, lRecSize = 88, lBufSize = 90, pColumn = EPBITINF_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null };

        }

    }

    /// <summary>
    /// Describes the EPREVIEW table: ten columns, a non-unique index on Patient, and a primary
    /// index on EPReview.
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
            // Content reserves 4001 bytes, so it spans 60 to 4061 and pushes every later column
            // past offset 4063. Widening it shifts Deleted, Audit and DeleteAudit, and it changes
            // the record size.
            EPREVIEW_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "EPReview", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 4, szName = "ReviewDate", siType = OO4OTypes.OO4O_DATE, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 5, szName = "ReviewUser", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 6, szName = "HasRecords", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 7, szName = "Content", siType = OO4OTypes.OO4O_LSTRING, lPrec = 4000, lBegPos = 60, lEndPos = 4061, lMaxLen = 4001 }
                ,new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 10, lBegPos = 4073, lEndPos = 4081, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 10, szName = "DeleteAudit", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 10, lBegPos = 4083, lEndPos = 4091, lMaxLen = 8 }
            };


            // Both indexes key on one 8-byte integer column, which gives a key length of 8 + 2 =
            // 10 for each.
            var indexes = new List<stHdrOO4Oindex>();
            // { 2 } selects the Patient column. siUnique 0 allows several rows for the same
            // patient.
            indexes.Add(new stHdrOO4Oindex { szTableName = "EPREVIEW", siIdxId = 1, szName = "EPREVIEW_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            indexes.Add(new stHdrOO4Oindex { szTableName = "EPREVIEW", siIdxId = 2, szName = "EPREVIEW_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            EPREVIEW_idx = indexes;

            // lRecSize is 4091 + 2 = 4093, taken from DeleteAudit's end.
            EPREVIEW_tab = new stHdrOO4Otbl { szTableName = "EPREVIEW", siNumCol = 10, lRecSize = 4093, lBufSize = 4138, pColumn = EPREVIEW_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EPREVIEW_idx };


        }

    }

    /// <summary>
    /// Describes the EPRIMG table: four columns, including a bitmap column, and two unique indexes.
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
            // EPRImg is an OO4O_TIME column with lPrec 6, so it reserves 7 bytes (0 to 7) and
            // Description starts at 9. IMAGE is given a fixed 484-byte slot (42 to 526) even
            // though its lPrec is 1.
            EPRIMG_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "EPRImg", siType = OO4OTypes.OO4O_TIME, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }
                ,new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = OO4OTypes.OO4O_LSTRING, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
                ,new stHdrOO4Ocol { siColId = 3, szName = "IMAGE", siType = OO4OTypes.OO4O_BITMAP, lPrec = 1, lBegPos = 42, lEndPos = 526, lMaxLen = 484 }
                ,new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 528, lEndPos = 536, lMaxLen = 8 }
            };

            var indexes = new List<stHdrOO4Oindex>();
            // lKeyLen 9 follows the same rule as the other tables: EPRImg's 7 bytes plus 2.
            indexes.Add(new stHdrOO4Oindex { szTableName = "EPRIMG", siIdxId = 1, szName = "EPRIMG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            // This index lists no key columns, so siFldsInKey and lKeyLen are both 0, yet it is
            // still counted in siNumIdx.
            indexes.Add(new stHdrOO4Oindex { szTableName = "EPRIMG", siIdxId = 2, szName = "SYS_IL0000035243C00003$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });

            EPRIMG_idx = indexes;

            // The primary index is first in the list here, so siPrimaryIdx is 0. lRecSize is
            // Inactive's end, 536, plus 2, which gives 538.
            EPRIMG_tab = new stHdrOO4Otbl { szTableName = "EPRIMG", siNumCol = 4, lRecSize = 538, lBufSize = 546, pColumn = EPRIMG_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = EPRIMG_idx };

        }

    }

    /// <summary>
    /// Describes the ERREASON table: three columns and a single primary index.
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
            // The key column ERReason reserves 7 bytes (lPrec 6 + 1). Description reserves 201
            // bytes, spanning 9 to 210, so Inactive starts at 212.
            ERREASON_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "ERReason", siType = OO4OTypes.OO4O_TIME, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }
                ,new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = OO4OTypes.OO4O_LSTRING, lPrec = 200, lBegPos = 9, lEndPos = 210, lMaxLen = 201 }
                ,new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 212, lEndPos = 220, lMaxLen = 8 }
            };

            var indexes = new List<stHdrOO4Oindex>();
            // The key length is 7 + 2 = 9, the same as the EPRIMG primary key.
            indexes.Add(new stHdrOO4Oindex { szTableName = "ERREASON", siIdxId = 1, szName = "ERREASON_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            ERREASON_idx = indexes;

            // lRecSize is 220 + 2 = 222. With only one index, siPrimaryIdx is 0.
            ERREASON_tab = new stHdrOO4Otbl { szTableName = "ERREASON", siNumCol = 3, lRecSize = 222, lBufSize = 226, pColumn = ERREASON_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ERREASON_idx };

        }

    }

    /// <summary>
    /// Describes the ERXLOG table: ten columns, including two 4000-character strings, a non-unique
    /// index on eRxSyncAudit, and a primary index on eRxLog.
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
            // The three 255-character strings take 256 bytes each and are laid out back to back
            // with the usual two-byte gap. XMLRequest and XMLResponse take 4001 bytes each, so
            // eRxSyncAudit does not begin until 8820.
            ERXLOG_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "eRxLog", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 2, szName = "Action", siType = OO4OTypes.OO4O_LSTRING, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 }
                ,new stHdrOO4Ocol { siColId = 3, szName = "Code", siType = OO4OTypes.OO4O_LSTRING, lPrec = 255, lBegPos = 268, lEndPos = 524, lMaxLen = 256 }
                ,new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = OO4OTypes.OO4O_LSTRING, lPrec = 255, lBegPos = 526, lEndPos = 782, lMaxLen = 256 }
                ,new stHdrOO4Ocol { siColId = 5, szName = "DateTime", siType = OO4OTypes.OO4O_DATE, lPrec = 1, lBegPos = 784, lEndPos = 792, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 6, szName = "User", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 10, lBegPos = 794, lEndPos = 802, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 7, szName = "StationId", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 10, lBegPos = 804, lEndPos = 812, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 8, szName = "XMLRequest", siType = OO4OTypes.OO4O_LSTRING, lPrec = 4000, lBegPos = 814, lEndPos = 4815, lMaxLen = 4001 }
                ,new stHdrOO4Ocol { siColId = 9, szName = "XMLResponse", siType = OO4OTypes.OO4O_LSTRING, lPrec = 4000, lBegPos = 4817, lEndPos = 8818, lMaxLen = 4001 }
                ,new stHdrOO4Ocol { siColId = 10, szName = "eRxSyncAudit", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 10, lBegPos = 8820, lEndPos = 8828, lMaxLen = 8 }
            };

            var indexes = new List<stHdrOO4Oindex>();
            // { 10 } selects eRxSyncAudit, the last column. Its 8 bytes plus 2 give lKeyLen 10.
            indexes.Add(new stHdrOO4Oindex { szTableName = "ERXLOG", siIdxId = 1, szName = "ERXLOG_ERXSYNCAUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 10 } });
            // This primary index sits second in the list, so the header uses siPrimaryIdx 1.
            indexes.Add(new stHdrOO4Oindex { szTableName = "ERXLOG", siIdxId = 2, szName = "ERXLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            ERXLOG_idx = indexes;

            // lRecSize is 8828 + 2 = 8830, the largest record in this group.
            ERXLOG_tab = new stHdrOO4Otbl { szTableName = "ERXLOG", siNumCol = 10, lRecSize = 8830, lBufSize = 8858, pColumn = ERXLOG_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = ERXLOG_idx };


        }

    }

    /// <summary>
    /// Describes the ERXNOTIF table: thirteen 8-byte columns and a primary index on User.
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
            // Every column is 8 bytes with a stride of 10, so column n begins at 10 × (n − 1). For
            // example, RxOrdersPending, the 13th column, spans 120 to 128. Inserting a column in
            // the middle requires renumbering every later siColId and shifting every later offset
            // by 10.
            ERXNOTIF_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "User", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 2, szName = "DateTime", siType = OO4OTypes.OO4O_DATE, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 3, szName = "All", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 4, szName = "Refill", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 5, szName = "Note", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 6, szName = "Error", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 7, szName = "Share", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 8, szName = "RequestShare", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 9, szName = "RxPending", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 10, szName = "RxNeedSigning", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 11, szName = "RxNeedDualSign", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 12, szName = "RxNeedDualVerify", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 }
                ,new stHdrOO4Ocol { siColId = 13, szName = "RxOrdersPending", siType = OO4OTypes.OO4O_LINTEGER, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 }
            };

            var indexes = new List<stHdrOO4Oindex>();
            // { 1 } selects the User column, so each user has at most one row.
            indexes.Add(new stHdrOO4Oindex { szTableName = "ERXNOTIF", siIdxId = 1, szName = "ERXNOTIF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            ERXNOTIF_idx = indexes;

            // lRecSize is 128 + 2 = 130, siNumCol matches the thirteen entries, and siPrimaryIdx 0
            // is the only index.
            ERXNOTIF_tab = new stHdrOO4Otbl { szTableName = "ERXNOTIF", siNumCol = 13, lRecSize = 130, lBufSize = 202, pColumn = ERXNOTIF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ERXNOTIF_idx };

        }

    }

}
