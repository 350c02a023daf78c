/*
 * Describes the record layout of seven tables as fixed data. Each class's constructor fills a list
 * of column descriptors, then a list of index descriptors, then a table descriptor that points at
 * both lists, and GetTableDefn returns that table descriptor. Every offset, length and count is a
 * literal, so the numbers must be kept consistent by hand. In each record a column runs from
 * lBegPos to lEndPos, where lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes
 * past the previous lEndPos. lRecSize is the last lEndPos plus two, each index lKeyLen is its key
 * column's lMaxLen plus two, and the classes share no state.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// EPBITEM definition: sixteen columns and two indexes, with the primary index stored second in
    /// the index list.
    /// </summary>
    public class EPBITEM
    {
        /// <summary>
        /// The constructor places this same list object in EPBITEM_tab.pColumn, so edits to its
        /// contents show through both. Assigning a new list to this property later leaves the table
        /// descriptor holding the old one.
        /// </summary>
        public List<stHdrOO4Ocol> EPBITEM_col { get; set; }
        /// <summary>
        /// Each siColIdxId entry names a column by its 1-based siColId, not by its position in
        /// EPBITEM_col.
        /// </summary>
        public List<stHdrOO4Oindex> EPBITEM_idx { get; set; }
        /// <summary>
        /// Built last in the constructor from the two lists above.
        /// </summary>
        public stHdrOO4Otbl EPBITEM_tab { get; set; }
        /// <summary>
        /// Returns the same object on every call rather than a copy, so a caller that edits it
        /// changes what later calls see.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return EPBITEM_tab; }
        /// <summary>
        /// Order matters here: the table initialiser reads EPBITEM_col and EPBITEM_idx. If it ran
        /// before those are set, pColumn and pIndex would capture null.
        /// </summary>
        public EPBITEM() 
        {
            // Widths follow siType. Columns with siType 2 or 12 always take 8 bytes whatever lPrec
            // is (lPrec 10, 5 or 0 all give lMaxLen 8). Columns with siType 96 or 1 take lPrec
            // plus one, so TransTypeCode with lPrec 255 gets 256 bytes and ends at 71 + 256 = 327.
            this.EPBITEM_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // The first column spans 0 to 8. Bytes 8 and 9 are skipped, so EPBatch starts
                    // at 10, and the same two-byte gap follows every column.
                    siColId = 1,
                    szName = "EPBItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "EPBatch",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "PInvoice",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "ValueDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "EntryDate",
                    siType = 96,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 46,
                    lMaxLen = 6,
					},
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "DCMark",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 48,
                    lEndPos = 51,
                    lMaxLen = 3,
					},
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "FundsCode",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 53,
                    lEndPos = 55,
                    lMaxLen = 2,
					},
                new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 57,
                    lEndPos = 65,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "TransTypeId",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 67,
                    lEndPos = 69,
                    lMaxLen = 2,
					},
                new stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "TransTypeCode",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 71,
                    lEndPos = 327,
                    lMaxLen = 256,
					},
                new stHdrOO4Ocol() {
                    siColId = 11,
                    szName = "CustomerRef",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 329,
                    lEndPos = 585,
                    lMaxLen = 256,
					},
                new stHdrOO4Ocol() {
                    siColId = 12,
                    szName = "BankRef",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 587,
                    lEndPos = 843,
                    lMaxLen = 256,
					},
                new stHdrOO4Ocol() {
                    siColId = 13,
                    szName = "Details",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 845,
                    lEndPos = 1101,
                    lMaxLen = 256,
					},
                new stHdrOO4Ocol() {
                    siColId = 14,
                    szName = "ProcessType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1103,
                    lEndPos = 1111,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 15,
                    szName = "ErrCode",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1113,
                    lEndPos = 1121,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 16,
                    szName = "CustomerBankAccount",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 1123,
                    lEndPos = 1134,
                    lMaxLen = 11,
					}};

			// Indexes are gathered in a local list and stored in EPBITEM_idx only once both are
			// added.
			List<stHdrOO4Oindex> listIndex = new List<stHdrOO4Oindex>();
            // Non-unique index on column 2 (EPBatch); lKeyLen 10 is that column's lMaxLen 8 plus
            // two.
            listIndex.Add(new stHdrOO4Oindex()
            {
                szTableName = "EPBITEM",
                siIdxId = 1,
                szName = "EPBITEM_EPBATCH",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 2 },
            });
            // Primary, unique index on column 1. As the second entry in listIndex it sits at
            // position 1, the value given to siPrimaryIdx in the table descriptor.
            listIndex.Add(new stHdrOO4Oindex()
            {
                szTableName = "EPBITEM",
                siIdxId = 2,
                szName = "EPBITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 },
            });

            // Set before the table descriptor is built, so pIndex receives this list rather than
            // null.
            this.EPBITEM_idx = listIndex;

            // siNumCol 16 and siNumIdx 2 repeat the list sizes and must change with them. lRecSize
            // 1136 is CustomerBankAccount's lEndPos 1134 plus two, while lBufSize is a separate
            // literal that does not follow from the column offsets.
            this.EPBITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "EPBITEM",
                siNumCol = 16,
                lRecSize = 1136,
                lBufSize = 1178,
                pColumn = EPBITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EPBITEM_idx,
			};
        }
    }
}
namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// EPBITINF definition: three columns and no index at all.
    /// </summary>
    public class EPBITINF
    {
        /// <summary>
        /// The same list object is handed to EPBITINF_tab.pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> EPBITINF_col { get; set; }
        /// <summary>
        /// The constructor never assigns this, so it stays null, matching the null pIndex in the
        /// table descriptor.
        /// </summary>
        public List<stHdrOO4Oindex> EPBITINF_idx { get; set; }
        /// <summary>
        /// Built after the column list, from which it takes pColumn.
        /// </summary>
        public stHdrOO4Otbl EPBITINF_tab { get; set; }
        /// <summary>
        /// Returns the constructor's descriptor, whose pIndex is null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return EPBITINF_tab; }
        /// <summary>
        /// Builds only columns and the table; no index list is created.
        /// </summary>
        public EPBITINF() 
        {
            // Information has siType 1 and lPrec 65, so it takes 66 bytes from 10 to 76, and Order
            // starts two bytes later at 78.
            this.EPBITINF_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    siColId = 1,
                    szName = "EPBItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Information",
                    siType = 1,
                    lPrec = 65,
                    lBegPos = 10,
                    lEndPos = 76,
                    lMaxLen = 66,
					},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 78,
                    lEndPos = 86,
                    lMaxLen = 8,
					}};

			

            // With siNumIdx 0 and pIndex null, siPrimaryIdx 0 points at no entry; the zero count
            // is what marks the table as unindexed. lRecSize 88 is Order's lEndPos 86 plus two.
            this.EPBITINF_tab = new stHdrOO4Otbl()
            {
                szTableName = "EPBITINF",
                siNumCol = 3,
                lRecSize = 88,
                lBufSize = 90,
                pColumn = EPBITINF_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null,
			};
        }
    }
}
namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// EPREVIEW definition: ten columns and two indexes, with the primary index stored second.
    /// </summary>
    public class EPREVIEW
    {
        /// <summary>
        /// Shared by reference with EPREVIEW_tab.pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> EPREVIEW_col { get; set; }
        /// <summary>
        /// Shared by reference with EPREVIEW_tab.pIndex; entries refer to columns by siColId.
        /// </summary>
        public List<stHdrOO4Oindex> EPREVIEW_idx { get; set; }
        public stHdrOO4Otbl EPREVIEW_tab { get; set; }
        /// <summary>
        /// Returns the same descriptor object on every call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return EPREVIEW_tab; }
        /// <summary>
        /// Columns, then indexes, then the table, because the table reads both properties.
        /// </summary>
        public EPREVIEW() 
        {
            // Content has siType 1 and lPrec 4000, giving lMaxLen 4001 from 60 to 4061. That
            // pushes Deleted out to 4063 and makes up most of the record.
            this.EPREVIEW_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Key column of the primary index: 8 bytes at offset 0.
                    siColId = 1,
                    szName = "EPReview",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "ReviewDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "ReviewUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "HasRecords",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "Content",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 60,
                    lEndPos = 4061,
                    lMaxLen = 4001,
					},
                new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4063,
                    lEndPos = 4071,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4073,
                    lEndPos = 4081,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "DeleteAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4083,
                    lEndPos = 4091,
                    lMaxLen = 8,
					}};

			
			// Local list, stored in EPREVIEW_idx once filled.
			List<stHdrOO4Oindex> listIndex = new List<stHdrOO4Oindex>();
            // Non-unique index on column 2 (Patient), with key length 8 + 2 = 10.
            listIndex.Add(new stHdrOO4Oindex()
            {
                szTableName = "EPREVIEW",
                siIdxId = 1,
                szName = "EPREVIEW_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 2 },
            });
            // Primary, unique index at list position 1, matching siPrimaryIdx 1 below.
            listIndex.Add(new stHdrOO4Oindex()
            {
                szTableName = "EPREVIEW",
                siIdxId = 2,
                szName = "EPREVIEW_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 },
            });

            // Must be set before the table descriptor is built so pIndex is not null.
            this.EPREVIEW_idx = listIndex;

            // lRecSize 4093 is DeleteAudit's lEndPos 4091 plus two. siNumCol 10 and siNumIdx 2
            // match the list sizes.
            this.EPREVIEW_tab = new stHdrOO4Otbl()
            {
                szTableName = "EPREVIEW",
                siNumCol = 10,
                lRecSize = 4093,
                lBufSize = 4138,
                pColumn = EPREVIEW_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EPREVIEW_idx,
			};
        }
    }
}
namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// EPRIMG definition: four columns, one of them siType 113, and two indexes with the primary
    /// one first.
    /// </summary>
    public class EPRIMG
    {
        /// <summary>
        /// Shared by reference with EPRIMG_tab.pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> EPRIMG_col { get; set; }
        /// <summary>
        /// Holds both index entries, including the one that lists no key columns.
        /// </summary>
        public List<stHdrOO4Oindex> EPRIMG_idx { get; set; }
        public stHdrOO4Otbl EPRIMG_tab { get; set; }
        /// <summary>
        /// Returns the same descriptor object on every call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return EPRIMG_tab; }
        /// <summary>
        /// Same build order as the other classes: columns, indexes, then table.
        /// </summary>
        public EPRIMG() 
        {
            // EPRImg has siType 96 and lPrec 6, so it takes 7 bytes from 0 to 7 and Description
            // starts at 9. IMAGE, with siType 113, has lPrec 1 yet lMaxLen 484, so its width does
            // not follow the lPrec-plus-one pattern of the character columns.
            this.EPRIMG_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    siColId = 1,
                    szName = "EPRImg",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
					},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31,
					},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "IMAGE",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 42,
                    lEndPos = 526,
                    lMaxLen = 484,
					},
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 528,
                    lEndPos = 536,
                    lMaxLen = 8,
					}};

			// Local list, stored in EPRIMG_idx once filled.
			List<stHdrOO4Oindex> listIndex = new List<stHdrOO4Oindex>();
            // Primary, unique index on column 1. lKeyLen 9 is that column's lMaxLen 7 plus two,
            // one less than the 10 used for 8-byte keys.
            listIndex.Add(new stHdrOO4Oindex()
            {
                szTableName = "EPRIMG",
                siIdxId = 1,
                szName = "EPRIMG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[1] { 1 },
            });
            // Unique but not primary, with no key columns: siFldsInKey 0, lKeyLen 0 and the empty
            // siColIdxId array agree, so walking siColIdxId for this entry visits nothing.
            listIndex.Add(new stHdrOO4Oindex()
            {
                szTableName = "EPRIMG",
                siIdxId = 2,
                szName = "SYS_IL0000035243C00003$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[0] { },
            });

            // Must be set before the table descriptor reads it.
            this.EPRIMG_idx = listIndex;

            // siPrimaryIdx 0 selects EPRIMG_PRIMARY, the first entry, even though siNumIdx counts
            // both. lRecSize 538 is Inactive's lEndPos 536 plus two.
            this.EPRIMG_tab = new stHdrOO4Otbl()
            {
                szTableName = "EPRIMG",
                siNumCol = 4,
                lRecSize = 538,
                lBufSize = 546,
                pColumn = EPRIMG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = EPRIMG_idx,
			};
        }
    }
}
namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// ERREASON definition: three columns and a single primary index.
    /// </summary>
    public class ERREASON
    {
        /// <summary>
        /// Shared by reference with ERREASON_tab.pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> ERREASON_col { get; set; }
        /// <summary>
        /// Holds one entry, the primary index.
        /// </summary>
        public List<stHdrOO4Oindex> ERREASON_idx { get; set; }
        public stHdrOO4Otbl ERREASON_tab { get; set; }
        /// <summary>
        /// Returns the same descriptor object on every call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return ERREASON_tab; }
        /// <summary>
        /// Builds columns, then the one-entry index list, then the table.
        /// </summary>
        public ERREASON() 
        {
            // Description has siType 1 and lPrec 200, so it takes 201 bytes from 9 to 210, and
            // Inactive follows at 212.
            this.ERREASON_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    siColId = 1,
                    szName = "ERReason",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
					},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 200,
                    lBegPos = 9,
                    lEndPos = 210,
                    lMaxLen = 201,
					},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 212,
                    lEndPos = 220,
                    lMaxLen = 8,
					}};

			// Local list, stored in ERREASON_idx once filled.
			List<stHdrOO4Oindex> listIndex = new List<stHdrOO4Oindex>();
            // Primary key on the 7-byte ERReason column, so lKeyLen is 7 + 2 = 9.
            listIndex.Add(new stHdrOO4Oindex()
            {
                szTableName = "ERREASON",
                siIdxId = 1,
                szName = "ERREASON_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[1] { 1 },
            });

            // Must be set before the table descriptor reads it.
            this.ERREASON_idx = listIndex;

            // With a single index, siPrimaryIdx 0 selects it. lRecSize 222 is Inactive's lEndPos
            // 220 plus two.
            this.ERREASON_tab = new stHdrOO4Otbl()
            {
                szTableName = "ERREASON",
                siNumCol = 3,
                lRecSize = 222,
                lBufSize = 226,
                pColumn = ERREASON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ERREASON_idx,
			};
        }
    }
}
namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// ERXLOG definition: ten columns and two indexes, with the primary index stored second.
    /// </summary>
    public class ERXLOG
    {
        /// <summary>
        /// Shared by reference with ERXLOG_tab.pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> ERXLOG_col { get; set; }
        /// <summary>
        /// Entries refer to columns by siColId, including column 10.
        /// </summary>
        public List<stHdrOO4Oindex> ERXLOG_idx { get; set; }
        public stHdrOO4Otbl ERXLOG_tab { get; set; }
        /// <summary>
        /// Returns the same descriptor object on every call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return ERXLOG_tab; }
        /// <summary>
        /// Columns, then indexes, then the table, since the table captures both lists.
        /// </summary>
        public ERXLOG() 
        {
            // Two siType 1 columns with lPrec 4000 each take 4001 bytes: XMLRequest spans 814 to
            // 4815 and XMLResponse 4817 to 8818. That makes this the longest record of the seven
            // tables here.
            this.ERXLOG_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Primary key column: 8 bytes at offset 0.
                    siColId = 1,
                    szName = "eRxLog",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Action",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 10,
                    lEndPos = 266,
                    lMaxLen = 256,
					},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Code",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 268,
                    lEndPos = 524,
                    lMaxLen = 256,
					},
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 526,
                    lEndPos = 782,
                    lMaxLen = 256,
					},
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "DateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 784,
                    lEndPos = 792,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 794,
                    lEndPos = 802,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 804,
                    lEndPos = 812,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "XMLRequest",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 814,
                    lEndPos = 4815,
                    lMaxLen = 4001,
					},
                new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "XMLResponse",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 4817,
                    lEndPos = 8818,
                    lMaxLen = 4001,
					},
                new stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "eRxSyncAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 8820,
                    lEndPos = 8828,
                    lMaxLen = 8,
					}};

			// Local list, stored in ERXLOG_idx once filled.
			List<stHdrOO4Oindex> listIndex = new List<stHdrOO4Oindex>();
            // Non-unique index on column 10 (eRxSyncAudit), the last column, with key length 8 + 2
            // = 10. The 10 in siColIdxId is a siColId, not a list position.
            listIndex.Add(new stHdrOO4Oindex()
            {
                szTableName = "ERXLOG",
                siIdxId = 1,
                szName = "ERXLOG_ERXSYNCAUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 10 },
            });
            // Primary, unique index at list position 1, matching siPrimaryIdx 1 below.
            listIndex.Add(new stHdrOO4Oindex()
            {
                szTableName = "ERXLOG",
                siIdxId = 2,
                szName = "ERXLOG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 },
            });

            // Must be set before the table descriptor reads it.
            this.ERXLOG_idx = listIndex;

            // lRecSize 8830 is eRxSyncAudit's lEndPos 8828 plus two. siNumCol 10 and siNumIdx 2
            // match the list sizes.
            this.ERXLOG_tab = new stHdrOO4Otbl()
            {
                szTableName = "ERXLOG",
                siNumCol = 10,
                lRecSize = 8830,
                lBufSize = 8858,
                pColumn = ERXLOG_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = ERXLOG_idx,
			};
        }
    }
}
namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// ERXNOTIF definition: thirteen columns keyed on the User column, with one primary index.
    /// </summary>
    public class ERXNOTIF
    {
        /// <summary>
        /// Shared by reference with ERXNOTIF_tab.pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> ERXNOTIF_col { get; set; }
        /// <summary>
        /// Holds one entry, the primary index.
        /// </summary>
        public List<stHdrOO4Oindex> ERXNOTIF_idx { get; set; }
        public stHdrOO4Otbl ERXNOTIF_tab { get; set; }
        /// <summary>
        /// Returns the same descriptor object on every call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return ERXNOTIF_tab; }
        /// <summary>
        /// Builds columns, then the one-entry index list, then the table.
        /// </summary>
        public ERXNOTIF() 
        {
            // After DateTime come eleven siType 2 columns of 8 bytes each at 10-byte strides, from
            // All at 20 to RxOrdersPending ending at 128.
            this.ERXNOTIF_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Key column of the primary index: 8 bytes at offset 0.
                    siColId = 1,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "DateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "All",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Refill",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "Note",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "Error",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "Share",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "RequestShare",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "RxPending",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "RxNeedSigning",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 11,
                    szName = "RxNeedDualSign",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 12,
                    szName = "RxNeedDualVerify",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8,
					},
                new stHdrOO4Ocol() {
                    siColId = 13,
                    szName = "RxOrdersPending",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8,
					}};

			// Local list, stored in ERXNOTIF_idx once filled.
			List<stHdrOO4Oindex> listIndex = new List<stHdrOO4Oindex>();
            // Primary, unique index on column 1 (User); 8 bytes plus two gives lKeyLen 10.
            listIndex.Add(new stHdrOO4Oindex()
            {
                szTableName = "ERXNOTIF",
                siIdxId = 1,
                szName = "ERXNOTIF_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 },
            });

            // Must be set before the table descriptor reads it.
            this.ERXNOTIF_idx = listIndex;

            // lRecSize 130 is RxOrdersPending's lEndPos 128 plus two. siPrimaryIdx 0 selects the
            // only index.
            this.ERXNOTIF_tab = new stHdrOO4Otbl()
            {
                szTableName = "ERXNOTIF",
                siNumCol = 13,
                lRecSize = 130,
                lBufSize = 202,
                pColumn = ERXNOTIF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ERXNOTIF_idx,
			};
        }
    }
}
