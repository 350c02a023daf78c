/*
 * Holds hard-coded layout descriptions of five tables, one class per table. Each constructor
 * builds a column list, then an index list, then a table header that receives both lists along
 * with their counts, record size and buffer size; GetTableDefn hands that header back. Column
 * offsets are packed: each column ends at lBegPos + lMaxLen, the next begins two bytes later, and
 * lRecSize is the last lEndPos plus two. Index entries point at columns by their 1-based siColId.
 * siPrimaryIdx is the zero-based position of the primary index in the index list.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Describes VACATNH: 17 columns and three indexes, with the primary index second in its list.
    /// </summary>
    public class VACATNH
    {
        /// <summary>
        /// Column entries in siColId order, so list position is siColId - 1. Index entries name
        /// columns by siColId, so inserting a column means renumbering later ids and every index
        /// that refers to them.
        /// </summary>
        public List<stHdrOO4Ocol> VACATNH_col { get; set; }
        /// <summary>
        /// Index entries; the header's siPrimaryIdx is a position in this list, not an siIdxId.
        /// </summary>
        public List<stHdrOO4Oindex> VACATNH_idx { get; set; }
        /// <summary>
        /// Header assembled last from the two lists above. The setters are public, but assigning a
        /// new list to VACATNH_col or VACATNH_idx afterwards does not change what the header was
        /// given at construction.
        /// </summary>
        public stHdrOO4Otbl VACATNH_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor, or whatever was later assigned to
        /// VACATNH_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return VACATNH_tab; }

        /// <summary>
        /// Everything is built eagerly here, so each new instance allocates its own lists and
        /// header.
        /// </summary>
        public VACATNH() { 
            // Offsets trace as VacatnH 0..8 (8 bytes), a two-byte gap, Id 10..18, then Provider
            // from 20 with lMaxLen 11, ending at 31. Columns with siType 96 or 1 use lMaxLen =
            // lPrec + 1, while siType 2 and 12 columns are 8 bytes whatever their lPrec.
            VACATNH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1,  szName = "VacatnH",           siType =  2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 2,  szName = "Id",                siType =  2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 3,  szName = "Provider",          siType = 96, lPrec = 10, lBegPos =  20, lEndPos =  31, lMaxLen =   11 },
                new stHdrOO4Ocol { siColId = 4,  szName = "Description",       siType = 96, lPrec = 30, lBegPos =  33, lEndPos =  64, lMaxLen =   31 },
                new stHdrOO4Ocol { siColId = 5,  szName = "StartDate",         siType = 12, lPrec =  1, lBegPos =  66, lEndPos =  74, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 6,  szName = "StartTime",         siType =  2, lPrec = 10, lBegPos =  76, lEndPos =  84, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 7,  szName = "EndTime",           siType =  2, lPrec = 10, lBegPos =  86, lEndPos =  94, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 8,  szName = "User",              siType =  2, lPrec = 10, lBegPos =  96, lEndPos = 104, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 9,  szName = "Type",              siType =  2, lPrec =  5, lBegPos = 106, lEndPos = 114, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 10, szName = "DisplayDesc",       siType =  1, lPrec = 30, lBegPos = 116, lEndPos = 147, lMaxLen =   31 },
                new stHdrOO4Ocol { siColId = 11, szName = "Deleted",           siType =  2, lPrec =  5, lBegPos = 149, lEndPos = 157, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 12, szName = "AuditId",           siType =  2, lPrec = 10, lBegPos = 159, lEndPos = 167, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Color",             siType =  2, lPrec = 10, lBegPos = 169, lEndPos = 177, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 14, szName = "VacaSet",           siType =  2, lPrec = 10, lBegPos = 179, lEndPos = 187, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 15, szName = "SetException",      siType =  2, lPrec =  5, lBegPos = 189, lEndPos = 197, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 16, szName = "IsBreak",           siType =  2, lPrec =  5, lBegPos = 199, lEndPos = 207, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 17, szName = "AvailableClinic",   siType =  2, lPrec = 10, lBegPos = 209, lEndPos = 217, lMaxLen =    8 }
            };
            // lKeyLen is the sum of lMaxLen + 2 over the key columns: VACATNH_ID keys on Id (8
            // bytes), giving 10. Only VACATNH_PRIMARY is marked primary and unique.
            VACATNH_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "VACATNH", siIdxId = 1, szName = "VACATNH_ID",     siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2} },
                new stHdrOO4Oindex { szTableName = "VACATNH", siIdxId = 2, szName = "VACATNH_PRIMARY",siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} },
                new stHdrOO4Oindex { szTableName = "VACATNH", siIdxId = 3, szName = "VACATNH_VACASET",siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {14} }
            };
            // Built after the lists because it takes them as pColumn and pIndex; earlier they
            // would still be null. siNumCol 17 and siNumIdx 3 repeat the list counts and must be
            // kept in step with them. lRecSize 219 is AvailableClinic's lEndPos 217 plus 2, and
            // siPrimaryIdx 1 selects VACATNH_PRIMARY.
            VACATNH_tab = new stHdrOO4Otbl { szTableName = "VACATNH", siNumCol = 17, lRecSize = 219, lBufSize = 298, pColumn = VACATNH_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = VACATNH_idx };
        }
    }

    /// <summary>
    /// Describes VENDOR: 20 columns and a single primary index on the Vendor column.
    /// </summary>
    public class VENDOR
    {
        public List<stHdrOO4Ocol> VENDOR_col { get; set; }
        public List<stHdrOO4Oindex> VENDOR_idx { get; set; }
        public stHdrOO4Otbl VENDOR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return VENDOR_tab; }

        public VENDOR() {
            // Comment, with lPrec 4000 and lMaxLen 4001, spans 402..4403 and takes up most of the
            // record. Changing its width shifts every offset after it, and lRecSize with them.
            VENDOR_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1,  szName = "Vendor",      siType =  2, lPrec = 10, lBegPos =    0, lEndPos =    8, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 2,  szName = "Name",        siType =  1, lPrec = 50, lBegPos =   10, lEndPos =   61, lMaxLen =   51 },
                new stHdrOO4Ocol { siColId = 3,  szName = "Address1",    siType =  1, lPrec = 30, lBegPos =   63, lEndPos =   94, lMaxLen =   31 },
                new stHdrOO4Ocol { siColId = 4,  szName = "Address2",    siType =  1, lPrec = 30, lBegPos =   96, lEndPos =  127, lMaxLen =   31 },
                new stHdrOO4Ocol { siColId = 5,  szName = "City",        siType =  1, lPrec = 24, lBegPos =  129, lEndPos =  154, lMaxLen =   25 },
                new stHdrOO4Ocol { siColId = 6,  szName = "Province",    siType =  1, lPrec =  6, lBegPos =  156, lEndPos =  163, lMaxLen =    7 },
                new stHdrOO4Ocol { siColId = 7,  szName = "Postal",      siType =  1, lPrec = 15, lBegPos =  165, lEndPos =  181, lMaxLen =   16 },
                new stHdrOO4Ocol { siColId = 8,  szName = "AddressOther",siType =  1, lPrec = 15, lBegPos =  183, lEndPos =  199, lMaxLen =   16 },
                new stHdrOO4Ocol { siColId = 9,  szName = "Area",        siType = 96, lPrec =  4, lBegPos =  201, lEndPos =  206, lMaxLen =    5 },
                new stHdrOO4Ocol { siColId = 10, szName = "Phone",       siType = 96, lPrec =  8, lBegPos =  208, lEndPos =  217, lMaxLen =    9 },
                new stHdrOO4Ocol { siColId = 11, szName = "Salesman",    siType =  1, lPrec = 50, lBegPos =  219, lEndPos =  270, lMaxLen =   51 },
                new stHdrOO4Ocol { siColId = 12, szName = "SalesArea",   siType = 96, lPrec =  4, lBegPos =  272, lEndPos =  277, lMaxLen =    5 },
                new stHdrOO4Ocol { siColId = 13, szName = "SalesPhone",  siType = 96, lPrec =  8, lBegPos =  279, lEndPos =  288, lMaxLen =    9 },
                new stHdrOO4Ocol { siColId = 14, szName = "SalesExt",    siType =  1, lPrec =  6, lBegPos =  290, lEndPos =  297, lMaxLen =    7 },
                new stHdrOO4Ocol { siColId = 15, szName = "SalesEMail",  siType =  1, lPrec =100, lBegPos =  299, lEndPos =  400, lMaxLen =  101 },
                new stHdrOO4Ocol { siColId = 16, szName = "Comment",     siType =  1, lPrec=4000, lBegPos =  402, lEndPos = 4403, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 17, szName = "Inactive",    siType =  2, lPrec =  5, lBegPos = 4405, lEndPos = 4413, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 18, szName = "SalesOthArea",siType = 96, lPrec =  4, lBegPos = 4415, lEndPos = 4420, lMaxLen =    5 },
                new stHdrOO4Ocol { siColId = 19, szName = "SalesOthPhone",siType = 96, lPrec =  8, lBegPos = 4422, lEndPos = 4431, lMaxLen =    9 },
                new stHdrOO4Ocol { siColId = 20, szName = "SalesOthLoc", siType = 96, lPrec =  8, lBegPos = 4433, lEndPos = 4442, lMaxLen =    9 }
            };
            // Primary key on Vendor alone: lKeyLen 10 is its 8 bytes plus 2.
            VENDOR_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "VENDOR", siIdxId = 1, szName = "VENDOR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };
            // lRecSize 4444 is SalesOthLoc's lEndPos 4442 plus 2. siPrimaryIdx 0 is the list's
            // only entry.
            VENDOR_tab = new stHdrOO4Otbl { szTableName = "VENDOR", siNumCol = 20, lRecSize = 4444, lBufSize = 4482, pColumn = VENDOR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = VENDOR_idx };
        }
    }

    /// <summary>
    /// Describes VISITFEE, a three-column table whose primary key spans two columns.
    /// </summary>
    public class VISITFEE
    {
        public List<stHdrOO4Ocol> VISITFEE_col { get; set; }
        public List<stHdrOO4Oindex> VISITFEE_idx { get; set; }
        public stHdrOO4Otbl VISITFEE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return VISITFEE_tab; }

        public VISITFEE() {
            // VisitFee has lPrec 0 yet lMaxLen 8, since siType 2 widths here do not come from
            // lPrec.
            VISITFEE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1,  szName = "PolIns",  siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 2,  szName = "ProdType",siType = 96, lPrec =  1, lBegPos = 10, lEndPos = 12, lMaxLen =  2 },
                new stHdrOO4Ocol { siColId = 3,  szName = "VisitFee",siType =  2, lPrec =  0, lBegPos = 14, lEndPos = 22, lMaxLen =  8 }
            };
            // Composite key over PolIns then ProdType: (8 + 2) + (2 + 2) gives lKeyLen 14.
            // siFldsInKey 2 matches the two entries in siColIdxId.
            VISITFEE_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "VISITFEE", siIdxId = 1, szName = "VISITFEE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] {1, 2} }
            };
            // lRecSize 24 is VisitFee's lEndPos 22 plus 2.
            VISITFEE_tab = new stHdrOO4Otbl { szTableName = "VISITFEE", siNumCol = 3, lRecSize = 24, lBufSize = 26, pColumn = VISITFEE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = VISITFEE_idx };
        }
    }

    /// <summary>
    /// Describes VKBATCH: 20 columns and three indexes, with the primary one last.
    /// </summary>
    public class VKBATCH
    {
        public List<stHdrOO4Ocol> VKBATCH_col { get; set; }
        public List<stHdrOO4Oindex> VKBATCH_idx { get; set; }
        public stHdrOO4Otbl VKBATCH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return VKBATCH_tab; }

        public VKBATCH() {
            // MZ302CONTENT (siType 112) is the only column whose lMaxLen of 484 is neither 8 nor
            // lPrec + 1. Its span 433..917 still follows the begin-plus-length rule. ClaimsTotal
            // and PmtGrantedAmt have lPrec 0 but still take 8 bytes.
            VKBATCH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1,  szName = "VKBatch",      siType =  2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 2,  szName = "Batch",        siType = 96, lPrec = 15, lBegPos =  10, lEndPos =  26, lMaxLen =   16 },
                new stHdrOO4Ocol { siColId = 3,  szName = "DateFrom",     siType = 12, lPrec =  1, lBegPos =  28, lEndPos =  36, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 4,  szName = "DateTo",       siType = 12, lPrec =  1, lBegPos =  38, lEndPos =  46, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 5,  szName = "Practice",     siType =  2, lPrec =  5, lBegPos =  48, lEndPos =  56, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 6,  szName = "Insurance",    siType = 96, lPrec =  6, lBegPos =  58, lEndPos =  65, lMaxLen =    7 },
                new stHdrOO4Ocol { siColId = 7,  szName = "Audit",        siType =  2, lPrec = 10, lBegPos =  67, lEndPos =  75, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 8,  szName = "BatchDate",    siType = 12, lPrec =  1, lBegPos =  77, lEndPos =  85, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 9,  szName = "ClaimsTotal",  siType =  2, lPrec =  0, lBegPos =  87, lEndPos =  95, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 10, szName = "PmtGrantedAmt",siType =  2, lPrec =  0, lBegPos =  97, lEndPos = 105, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 11, szName = "InsPaymentRef",siType =  1, lPrec = 24, lBegPos = 107, lEndPos = 132, lMaxLen =   25 },
                new stHdrOO4Ocol { siColId = 12, szName = "PaymentDate",  siType = 12, lPrec =  1, lBegPos = 134, lEndPos = 142, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 13, szName = "BatchErrCd1",  siType = 96, lPrec =  4, lBegPos = 144, lEndPos = 149, lMaxLen =    5 },
                new stHdrOO4Ocol { siColId = 14, szName = "BatchErrCd2",  siType = 96, lPrec =  4, lBegPos = 151, lEndPos = 156, lMaxLen =    5 },
                new stHdrOO4Ocol { siColId = 15, szName = "BatchErrCd3",  siType = 96, lPrec =  4, lBegPos = 158, lEndPos = 163, lMaxLen =    5 },
                new stHdrOO4Ocol { siColId = 16, szName = "Status",       siType =  2, lPrec =  5, lBegPos = 165, lEndPos = 173, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 17, szName = "PmtFileName",  siType =  1, lPrec =255, lBegPos = 175, lEndPos = 431, lMaxLen =  256 },
                new stHdrOO4Ocol { siColId = 18, szName = "MZ302CONTENT", siType =112, lPrec =  1, lBegPos = 433, lEndPos = 917, lMaxLen =  484 },
                new stHdrOO4Ocol { siColId = 19, szName = "LoadAudit",    siType =  2, lPrec = 10, lBegPos = 919, lEndPos = 927, lMaxLen =    8 },
                new stHdrOO4Ocol { siColId = 20, szName = "ProcessAudit", siType =  2, lPrec = 10, lBegPos = 929, lEndPos = 937, lMaxLen =    8 }
            };
            // The first entry has no key columns: siFldsInKey 0, lKeyLen 0 and an empty siColIdxId
            // array. Code walking key columns gets nothing for it, yet it still counts toward
            // siNumIdx. VKBATCH_BATCH keys on Batch (lMaxLen 16), hence lKeyLen 18.
            VKBATCH_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "VKBATCH", siIdxId = 1, szName = "SYS_IL0000035154C00018$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen =  0, siColIdxId = new short[] {} },
                new stHdrOO4Oindex { szTableName = "VKBATCH", siIdxId = 2, szName = "VKBATCH_BATCH",           siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] {2} },
                new stHdrOO4Oindex { szTableName = "VKBATCH", siIdxId = 3, szName = "VKBATCH_PRIMARY",         siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };
            // siPrimaryIdx 2 picks VKBATCH_PRIMARY, the third entry, so reordering the index list
            // means updating it. lRecSize 939 is ProcessAudit's lEndPos 937 plus 2.
            VKBATCH_tab = new stHdrOO4Otbl { szTableName = "VKBATCH", siNumCol = 20, lRecSize = 939, lBufSize = 1002, pColumn = VKBATCH_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = VKBATCH_idx };
        }
    }

    /// <summary>
    /// Describes VKCLAIM: ten columns and three indexes, one of them over three columns.
    /// </summary>
    public class VKCLAIM
    {
        public List<stHdrOO4Ocol> VKCLAIM_col { get; set; }
        public List<stHdrOO4Oindex> VKCLAIM_idx { get; set; }
        public stHdrOO4Otbl VKCLAIM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return VKCLAIM_tab; }

        public VKCLAIM() {
            // Every column is 8 bytes except the three PatErrCd columns, which are siType 96 with
            // lPrec 4 and lMaxLen 5.
            VKCLAIM_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1,  szName = "VKClaim",     siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 2,  szName = "VKBatch",     siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 3,  szName = "Type",        siType =  2, lPrec =  5, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 4,  szName = "Id",          siType =  2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 5,  szName = "InsNumber",   siType =  2, lPrec =  5, lBegPos = 40, lEndPos = 48, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 6,  szName = "Patient",     siType =  2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 7,  szName = "Date",        siType = 12, lPrec =  1, lBegPos = 60, lEndPos = 68, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 8,  szName = "PatErrCd1",   siType = 96, lPrec =  4, lBegPos = 70, lEndPos = 75, lMaxLen =  5 },
                new stHdrOO4Ocol { siColId = 9,  szName = "PatErrCd2",   siType = 96, lPrec =  4, lBegPos = 77, lEndPos = 82, lMaxLen =  5 },
                new stHdrOO4Ocol { siColId = 10, szName = "PatErrCd3",   siType = 96, lPrec =  4, lBegPos = 84, lEndPos = 89, lMaxLen =  5 }
            };
            // VKCLAIM_TRX keys on Type, Id and InsNumber in that order. Three 8-byte columns, each
            // plus 2, give lKeyLen 30, and siFldsInKey 3 matches the array length.
            VKCLAIM_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "VKCLAIM", siIdxId = 1, szName = "VKCLAIM_BATCH",  siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2} },
                new stHdrOO4Oindex { szTableName = "VKCLAIM", siIdxId = 2, szName = "VKCLAIM_PRIMARY",siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} },
                new stHdrOO4Oindex { szTableName = "VKCLAIM", siIdxId = 3, szName = "VKCLAIM_TRX",    siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] {3, 4, 5} }
            };
            // lRecSize 91 is PatErrCd3's lEndPos 89 plus 2. siPrimaryIdx 1 selects
            // VKCLAIM_PRIMARY.
            VKCLAIM_tab = new stHdrOO4Otbl { szTableName = "VKCLAIM", siNumCol = 10, lRecSize = 91, lBufSize = 130, pColumn = VKCLAIM_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = VKCLAIM_idx };
        }
    }
}
