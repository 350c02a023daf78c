/*
 * Describes five tables as fixed-layout records. Each class's constructor builds a column list,
 * then an index list, then a table header that takes both lists, and GetTableDefn hands that
 * header out. Every column gets a one-based siColId and a byte range from lBegPos to lEndPos whose
 * width is lMaxLen, and each column starts two bytes after the previous one ends. Each table's
 * lRecSize is its last lEndPos plus two. Index entries name their key columns by siColId, not by
 * the zero-based colidx noted beside each column, and siPrimaryIdx gives the zero-based position
 * of the primary entry within the index list.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Runtime.Remoting;
using System.Windows.Forms;

using System.Security.Claims;

namespace DbUpgradeUtils.dbCheck709
{
    #region person
    /// <summary>
    /// Table definition for VACATNH: 17 columns laid out in a 219-byte record, with three indexes,
    /// the second of which is the unique primary key on column VacatnH.
    /// </summary>
    public class VACATNH
    {
        /// <summary>
        /// Returns whatever VACATNH_tab holds at the time of the call. The constructor fills it,
        /// but the property has a public setter, so a caller can replace it before this runs.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VACATNH_tab;
        }
        /// <summary>
        /// Columns in record order. The list position is the colidx shown beside each entry, and
        /// siColId is always colidx plus one; index entries use the siColId number.
        /// </summary>
        public List<stHdrOO4Ocol> VACATNH_col { get; set; }
        /// <summary>
        /// Index entries whose siColIdxId arrays hold siColId values from VACATNH_col, so
        /// renumbering columns means updating these arrays as well.
        /// </summary>
        public List<stHdrOO4Oindex> VACATNH_idx { get; set; }
        /// <summary>
        /// Header combining both lists with counts and sizes. Its siNumCol and siNumIdx are fixed
        /// numbers, not read from the lists, so they do not follow later edits; as built they equal
        /// the list lengths, 17 and 3.
        /// </summary>
        public stHdrOO4Otbl VACATNH_tab { get; set; }



        /// <summary>
        /// Builds the columns first, then the indexes, and the header last, because the header's
        /// initializer reads both finished lists.
        /// </summary>
        public VACATNH()
        {
            // Each column spans lBegPos to lEndPos, and lMaxLen is their difference. VacatnH spans
            // 0 to 8, so Id starts at 10. Columns of siType 2 or 12 always take 8 bytes whatever
            // their lPrec, while siType 96 and 1 take lPrec plus one. For example, Description has
            // lPrec 30, so it takes 31 bytes, 33 to 64, and StartDate begins at 66.
            VACATNH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol // colidx: 0
                {
                    // siColId is the one-based number that index keys refer to; the colidx comment
                    // beside it is the zero-based list position.
                    siColId = 1,
                    szName = "VacatnH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 1
                {
                    siColId = 2,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 2
                {
                    siColId = 3,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 31,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol // colidx: 3
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 33,
                    lEndPos = 64,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol // colidx: 4
                {
                    siColId = 5,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 66,
                    lEndPos = 74,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 5
                {
                    siColId = 6,
                    szName = "StartTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 76,
                    lEndPos = 84,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 6
                {
                    siColId = 7,
                    szName = "EndTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 86,
                    lEndPos = 94,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 7
                {
                    siColId = 8,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 96,
                    lEndPos = 104,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 8
                {
                    siColId = 9,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 106,
                    lEndPos = 114,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 9
                {
                    siColId = 10,
                    szName = "DisplayDesc",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 116,
                    lEndPos = 147,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol // colidx: 10
                {
                    siColId = 11,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 149,
                    lEndPos = 157,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 11
                {
                    siColId = 12,
                    szName = "AuditId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 159,
                    lEndPos = 167,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 12
                {
                    siColId = 13,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 169,
                    lEndPos = 177,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 13
                {
                    siColId = 14,
                    szName = "VacaSet",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 179,
                    lEndPos = 187,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 14
                {
                    siColId = 15,
                    szName = "SetException",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 189,
                    lEndPos = 197,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 15
                {
                    siColId = 16,
                    szName = "IsBreak",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 199,
                    lEndPos = 207,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 16
                {
                    siColId = 17,
                    szName = "AvailableClinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 209,
                    lEndPos = 217,
                    lMaxLen = 8
                }
            };

            // Index entries are listed in siIdxId order. The header's siPrimaryIdx is a position
            // in this list, so reordering the entries would leave it pointing at a different
            // entry.
            VACATNH_idx = new List<stHdrOO4Oindex>();
            // Non-unique single-column index on siColId 2, the Id column at colidx 1. lKeyLen is
            // 10 although Id's lMaxLen is 8, so key length is not the record slot width.
            VACATNH_idx.Add(new stHdrOO4Oindex { szTableName = "VACATNH", siIdxId = 1, szName = "VACATNH_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary key has siPrimary and siUnique both set to 1 and is keyed on siColId 1,
            // VacatnH. Because it is second in the list, it sits at zero-based position 1, which
            // is the value the header stores in siPrimaryIdx.
            VACATNH_idx.Add(new stHdrOO4Oindex { szTableName = "VACATNH", siIdxId = 2, szName = "VACATNH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Non-unique index on siColId 14, which is VacaSet at colidx 13. This shows the
            // one-step offset between the two numbering schemes.
            VACATNH_idx.Add(new stHdrOO4Oindex { szTableName = "VACATNH", siIdxId = 3, szName = "VACATNH_VACASET", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 14 } });

            // lRecSize 219 is AvailableClinic's lEndPos 217 plus the two-byte gap. lBufSize 298 is
            // a separate, larger figure that is not computed from the column list here.
            // siPrimaryIdx 1 equals the primary entry's siIdxId 2 minus one.
            VACATNH_tab = new stHdrOO4Otbl
            {
                szTableName = "VACATNH",
                siNumCol = 17,
                lRecSize = 219,
                lBufSize = 298,
                pColumn = VACATNH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1
                ,
                pIndex = VACATNH_idx

            };


        }

    }

    /// <summary>
    /// Table definition for VENDOR: 20 columns in a 4444-byte record, most of it taken by the
    /// 4001-byte Comment column, with one index that is the primary key on column Vendor.
    /// </summary>
    public class VENDOR
    {
        /// <summary>
        /// Returns the current VENDOR_tab, which the constructor sets and which the public setter
        /// can replace.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VENDOR_tab;
        }
        /// <summary>
        /// Columns in record order. siColId runs from 1 to 20, one above each list position.
        /// </summary>
        public List<stHdrOO4Ocol> VENDOR_col { get; set; }
        /// <summary>
        /// Holds only the primary index, so no secondary keys are defined for VENDOR.
        /// </summary>
        public List<stHdrOO4Oindex> VENDOR_idx { get; set; }
        /// <summary>
        /// Header whose siNumCol of 20 and siNumIdx of 1 are written as literals that match the
        /// lists as built.
        /// </summary>
        public stHdrOO4Otbl VENDOR_tab { get; set; }



        /// <summary>
        /// Fills the columns, then the single index, then the header that refers to both.
        /// </summary>
        public VENDOR()
        {
            // Text columns of siType 1 and 96 take lPrec plus one bytes. Name has lPrec 50, so it
            // spans 10 to 61 (51 bytes), and Address1 begins two bytes later at 63. Comment has
            // lPrec 4000 and occupies 402 to 4403, which pushes Inactive to 4405 and every later
            // column past 4400. Inactive has siType 2, so it keeps the 8-byte width.
            VENDOR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol // colidx: 0
                {
                    // Vendor is siColId 1, the only column the primary index names.
                    siColId = 1,
                    szName = "Vendor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 1
                {
                    siColId = 2,
                    szName = "Name",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 10,
                    lEndPos = 61,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol // colidx: 2
                {
                    siColId = 3,
                    szName = "Address1",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 63,
                    lEndPos = 94,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol // colidx: 3
                {
                    siColId = 4,
                    szName = "Address2",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 96,
                    lEndPos = 127,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol // colidx: 4
                {
                    siColId = 5,
                    szName = "City",
                    siType = 1,
                    lPrec = 24,
                    lBegPos = 129,
                    lEndPos = 154,
                    lMaxLen = 25
                },
                new stHdrOO4Ocol // colidx: 5
                {
                    siColId = 6,
                    szName = "Province",
                    siType = 1,
                    lPrec = 6,
                    lBegPos = 156,
                    lEndPos = 163,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol // colidx: 6
                {
                    siColId = 7,
                    szName = "Postal",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 165,
                    lEndPos = 181,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol // colidx: 7
                {
                    siColId = 8,
                    szName = "AddressOther",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 183,
                    lEndPos = 199,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol // colidx: 8
                {
                    siColId = 9,
                    szName = "Area",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 201,
                    lEndPos = 206,
                    lMaxLen = 5
                },
                new stHdrOO4Ocol // colidx: 9
                {
                    siColId = 10,
                    szName = "Phone",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 208,
                    lEndPos = 217,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol // colidx: 10
                {
                    siColId = 11,
                    szName = "Salesman",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 219,
                    lEndPos = 270,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol // colidx: 11
                {
                    siColId = 12,
                    szName = "SalesArea",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 272,
                    lEndPos = 277,
                    lMaxLen = 5
                },
                new stHdrOO4Ocol // colidx: 12
                {
                    siColId = 13,
                    szName = "SalesPhone",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 279,
                    lEndPos = 288,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol // colidx: 13
                {
                    siColId = 14,
                    szName = "SalesExt",
                    siType = 1,
                    lPrec = 6,
                    lBegPos = 290,
                    lEndPos = 297,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol // colidx: 14
                {
                    siColId = 15,
                    szName = "SalesEMail",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 299,
                    lEndPos = 400,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol // colidx: 15
                {
                    siColId = 16,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 402,
                    lEndPos = 4403,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol // colidx: 16
                {
                    siColId = 17,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4405,
                    lEndPos = 4413,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 17
                {
                    siColId = 18,
                    szName = "SalesOthArea",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 4415,
                    lEndPos = 4420,
                    lMaxLen = 5
                },
                new stHdrOO4Ocol // colidx: 18
                {
                    siColId = 19,
                    szName = "SalesOthPhone",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 4422,
                    lEndPos = 4431,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol // colidx: 19
                {
                    siColId = 20,
                    szName = "SalesOthLoc",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 4433,
                    lEndPos = 4442,
                    lMaxLen = 9
                }
            };

            // Only one index entry is added, so the primary sits at list position 0.
            VENDOR_idx = new List<stHdrOO4Oindex>();
            // Unique primary key on siColId 1, the Vendor column, with one key field and lKeyLen
            // 10.
            VENDOR_idx.Add(new stHdrOO4Oindex { szTableName = "VENDOR", siIdxId = 1, szName = "VENDOR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 4444 is SalesOthLoc's lEndPos 4442 plus two. siPrimaryIdx 0 matches the
            // primary entry being first in pIndex, which is its siIdxId 1 minus one. lBufSize 4482
            // is 38 bytes above lRecSize and is given directly rather than derived.
            VENDOR_tab = new stHdrOO4Otbl
            {
                szTableName = "VENDOR",
                siNumCol = 20,
                lRecSize = 4444,
                lBufSize = 4482,
                pColumn = VENDOR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0
                ,
                pIndex = VENDOR_idx

            };


        }

    }

    /// <summary>
    /// Table definition for VISITFEE: three columns in a 24-byte record, keyed by a two-column
    /// unique primary index on PolIns and ProdType.
    /// </summary>
    public class VISITFEE
    {
        /// <summary>
        /// Returns the current VISITFEE_tab, set at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VISITFEE_tab;
        }
        /// <summary>
        /// Three columns. The third, VisitFee, has siType 2 with lPrec 0 yet still takes the usual
        /// 8 bytes.
        /// </summary>
        public List<stHdrOO4Ocol> VISITFEE_col { get; set; }
        /// <summary>
        /// Holds a single composite primary index.
        /// </summary>
        public List<stHdrOO4Oindex> VISITFEE_idx { get; set; }
        /// <summary>
        /// Header with siNumCol 3 and siNumIdx 1 written out to match the lists.
        /// </summary>
        public stHdrOO4Otbl VISITFEE_tab { get; set; }



        /// <summary>
        /// Builds the columns, then the index, then the header from both.
        /// </summary>
        public VISITFEE()
        {
            // ProdType has siType 96 and lPrec 1, so it takes two bytes, 10 to 12, and VisitFee
            // then starts at 14.
            VISITFEE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol // colidx: 0
                {
                    // PolIns, siColId 1, is the first key part of the primary index.
                    siColId = 1,
                    szName = "PolIns",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 1
                {
                    siColId = 2,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 12,
                    lMaxLen = 2
                },
                new stHdrOO4Ocol // colidx: 2
                {
                    siColId = 3,
                    szName = "VisitFee",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 14,
                    lEndPos = 22,
                    lMaxLen = 8
                }
            };

            // A single entry, so the header's siPrimaryIdx is 0.
            VISITFEE_idx = new List<stHdrOO4Oindex>();
            // Composite primary key: siFldsInKey 2 matches the two entries in siColIdxId, siColId
            // 1 and 2, which are PolIns then ProdType. Keep the count and the array length in step
            // when editing. lKeyLen is 14 here.
            VISITFEE_idx.Add(new stHdrOO4Oindex { szTableName = "VISITFEE", siIdxId = 1, szName = "VISITFEE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1, 2 } });

            // lRecSize 24 is VisitFee's lEndPos 22 plus two, and lBufSize 26 is just two more.
            // siPrimaryIdx 0 selects the only index entry.
            VISITFEE_tab = new stHdrOO4Otbl
            {
                szTableName = "VISITFEE",
                siNumCol = 3,
                lRecSize = 24,
                lBufSize = 26,
                pColumn = VISITFEE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0
                ,
                pIndex = VISITFEE_idx

            };


        }

    }

    /// <summary>
    /// Table definition for VKBATCH: 20 columns in a 939-byte record, with a non-unique index on
    /// Batch and the unique primary key on VKBatch.
    /// </summary>
    public class VKBATCH
    {
        /// <summary>
        /// Returns the current VKBATCH_tab, filled by the constructor and replaceable through its
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKBATCH_tab;
        }
        /// <summary>
        /// Columns in record order, with siColId running from 1 to 20.
        /// </summary>
        public List<stHdrOO4Ocol> VKBATCH_col { get; set; }
        /// <summary>
        /// Two index entries, with the primary entry second.
        /// </summary>
        public List<stHdrOO4Oindex> VKBATCH_idx { get; set; }
        /// <summary>
        /// Header whose counts, siNumCol 20 and siNumIdx 2, match the lists as built.
        /// </summary>
        public stHdrOO4Otbl VKBATCH_tab { get; set; }



        /// <summary>
        /// Builds the columns, then the indexes, then the header that takes both lists.
        /// </summary>
        public VKBATCH()
        {
            // Date columns of siType 12 take 8 bytes like the siType 2 numbers: DateFrom spans 28
            // to 36 and DateTo spans 38 to 46. MZ302CONTENT has siType 112 and lPrec 1 but a
            // 484-byte slot (433 to 917), so its width follows neither of the lPrec patterns the
            // other types show. PmtFileName has lPrec 255 and spans 175 to 431 (256 bytes).
            VKBATCH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol // colidx: 0
                {
                    // VKBatch, siColId 1, is the primary key column.
                    siColId = 1,
                    szName = "VKBatch",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 1
                {
                    siColId = 2,
                    szName = "Batch",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 10,
                    lEndPos = 26,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol // colidx: 2
                {
                    siColId = 3,
                    szName = "DateFrom",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 28,
                    lEndPos = 36,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 3
                {
                    siColId = 4,
                    szName = "DateTo",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 38,
                    lEndPos = 46,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 4
                {
                    siColId = 5,
                    szName = "Practice",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 5
                {
                    siColId = 6,
                    szName = "Insurance",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 58,
                    lEndPos = 65,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol // colidx: 6
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 67,
                    lEndPos = 75,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 7
                {
                    siColId = 8,
                    szName = "BatchDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 77,
                    lEndPos = 85,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 8
                {
                    siColId = 9,
                    szName = "ClaimsTotal",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 87,
                    lEndPos = 95,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 9
                {
                    siColId = 10,
                    szName = "PmtGrantedAmt",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 97,
                    lEndPos = 105,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 10
                {
                    siColId = 11,
                    szName = "InsPaymentRef",
                    siType = 1,
                    lPrec = 24,
                    lBegPos = 107,
                    lEndPos = 132,
                    lMaxLen = 25
                },
                new stHdrOO4Ocol // colidx: 11
                {
                    siColId = 12,
                    szName = "PaymentDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 134,
                    lEndPos = 142,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 12
                {
                    siColId = 13,
                    szName = "BatchErrCd1",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 144,
                    lEndPos = 149,
                    lMaxLen = 5
                },
                new stHdrOO4Ocol // colidx: 13
                {
                    siColId = 14,
                    szName = "BatchErrCd2",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 151,
                    lEndPos = 156,
                    lMaxLen = 5
                },
                new stHdrOO4Ocol // colidx: 14
                {
                    siColId = 15,
                    szName = "BatchErrCd3",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 158,
                    lEndPos = 163,
                    lMaxLen = 5
                },
                new stHdrOO4Ocol // colidx: 15
                {
                    siColId = 16,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 165,
                    lEndPos = 173,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 16
                {
                    siColId = 17,
                    szName = "PmtFileName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 175,
                    lEndPos = 431,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol // colidx: 17
                {
                    siColId = 18,
                    szName = "MZ302CONTENT",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 433,
                    lEndPos = 917,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol // colidx: 18
                {
                    siColId = 19,
                    szName = "LoadAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 919,
                    lEndPos = 927,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 19
                {
                    siColId = 20,
                    szName = "ProcessAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 929,
                    lEndPos = 937,
                    lMaxLen = 8
                }
            };

            // The primary entry is added second, so siPrimaryIdx in the header is 1.
            VKBATCH_idx = new List<stHdrOO4Oindex>();
            // Non-unique index on siColId 2, the 16-byte Batch text column, with lKeyLen 18.
            VKBATCH_idx.Add(new stHdrOO4Oindex { szTableName = "VKBATCH", siIdxId = 1, szName = "VKBATCH_BATCH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 2 } });
            // Unique primary key on siColId 1, VKBatch. A column with that same name also appears
            // in VKCLAIM, where it has its own index.
            VKBATCH_idx.Add(new stHdrOO4Oindex { szTableName = "VKBATCH", siIdxId = 2, szName = "VKBATCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 939 is ProcessAudit's lEndPos 937 plus two. siPrimaryIdx 1 is the
            // zero-based position of VKBATCH_PRIMARY, whose siIdxId is 2. lBufSize 1002 is given
            // directly.
            VKBATCH_tab = new stHdrOO4Otbl
            {
                szTableName = "VKBATCH",
                siNumCol = 20,
                lRecSize = 939,
                lBufSize = 1002,
                pColumn = VKBATCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1
                ,
                pIndex = VKBATCH_idx

            };


        }

    }

    /// <summary>
    /// Table definition for VKCLAIM: ten columns in a 91-byte record, with three indexes, including
    /// a three-column key on Type, Id and InsNumber.
    /// </summary>
    public class VKCLAIM
    {
        /// <summary>
        /// Returns the current VKCLAIM_tab, set at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKCLAIM_tab;
        }
        /// <summary>
        /// Columns in record order; siColId runs from 1 to 10.
        /// </summary>
        public List<stHdrOO4Ocol> VKCLAIM_col { get; set; }
        /// <summary>
        /// Three index entries: the batch index, then the primary, then a three-part key.
        /// </summary>
        public List<stHdrOO4Oindex> VKCLAIM_idx { get; set; }
        /// <summary>
        /// Header with siNumCol 10 and siNumIdx 3 written to match the lists.
        /// </summary>
        public stHdrOO4Otbl VKCLAIM_tab { get; set; }



        /// <summary>
        /// Builds the columns, then the indexes, then the header, in that order, because the header
        /// reads both lists.
        /// </summary>
        public VKCLAIM()
        {
            // Seven columns of siType 2 or 12 take 8 bytes each, and three siType 96 error-code
            // columns take 5 bytes each. PatErrCd1 spans 70 to 75, which places PatErrCd2 at 77
            // and PatErrCd3 at 84, ending at 89.
            VKCLAIM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol // colidx: 0
                {
                    // VKClaim is siColId 1, the primary key column.
                    siColId = 1,
                    szName = "VKClaim",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 1
                {
                    siColId = 2,
                    szName = "VKBatch",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 2
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 3
                {
                    siColId = 4,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 4
                {
                    siColId = 5,
                    szName = "InsNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 5
                {
                    siColId = 6,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 6
                {
                    siColId = 7,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol // colidx: 7
                {
                    siColId = 8,
                    szName = "PatErrCd1",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 70,
                    lEndPos = 75,
                    lMaxLen = 5
                },
                new stHdrOO4Ocol // colidx: 8
                {
                    siColId = 9,
                    szName = "PatErrCd2",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 77,
                    lEndPos = 82,
                    lMaxLen = 5
                },
                new stHdrOO4Ocol // colidx: 9
                {
                    siColId = 10,
                    szName = "PatErrCd3",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 84,
                    lEndPos = 89,
                    lMaxLen = 5
                }
            };

            // The primary entry is second in this list, so siPrimaryIdx is 1.
            VKCLAIM_idx = new List<stHdrOO4Oindex>();
            // Non-unique index on siColId 2, the VKBatch column at colidx 1.
            VKCLAIM_idx.Add(new stHdrOO4Oindex { szTableName = "VKCLAIM", siIdxId = 1, szName = "VKCLAIM_BATCH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // Unique primary key on siColId 1, VKClaim.
            VKCLAIM_idx.Add(new stHdrOO4Oindex { szTableName = "VKCLAIM", siIdxId = 2, szName = "VKCLAIM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Three-part non-unique key on siColId 3, 4 and 5, which are Type, Id and InsNumber at
            // colidx 2, 3 and 4. siFldsInKey 3 matches the array length, and lKeyLen is 30.
            VKCLAIM_idx.Add(new stHdrOO4Oindex { szTableName = "VKCLAIM", siIdxId = 3, szName = "VKCLAIM_TRX", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 4, 5 } });

            // lRecSize 91 is PatErrCd3's lEndPos 89 plus two. siNumCol 10 and siNumIdx 3 match the
            // lists, and siPrimaryIdx 1 picks the second entry, VKCLAIM_PRIMARY. lBufSize 130 is
            // stated directly, not derived.
            VKCLAIM_tab = new stHdrOO4Otbl
            {
                szTableName = "VKCLAIM",
                siNumCol = 10,
                lRecSize = 91,
                lBufSize = 130,
                pColumn = VKCLAIM_col,
                siNumIdx = 3,
                siPrimaryIdx = 1
                ,
                pIndex = VKCLAIM_idx

            };


        }

    }

    #endregion
}
