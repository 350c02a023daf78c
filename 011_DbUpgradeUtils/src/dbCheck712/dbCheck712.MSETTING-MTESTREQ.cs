/*
 * Hard-coded definitions for seven tables, each class building a column list, an index list and a
 * table record in its constructor and returning the record from GetTableDefn. Nothing is read from
 * a database; every size and position is a literal, so the numbers have to stay consistent with
 * each other by hand. Within every table each column starts two bytes after the previous one ends,
 * and the record size and key lengths follow from those positions. The constructor fills all three
 * properties, so GetTableDefn returns a complete record as soon as the object exists.
 */
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// MSETTING: eight columns and one unique two-column primary key on User and Key.
    /// </summary>
    public class MSETTING
    {
        public List<stHdrOO4Ocol> MSETTING_col { get; set; }
        public List<stHdrOO4Oindex> MSETTING_idx { get; set; }
        /// <summary>
        /// GetTableDefn returns MSETTING_tab as it stands; because the properties have public
        /// setters, reassigning MSETTING_col or MSETTING_idx afterwards does not change what was
        /// stored in MSETTING_tab.pColumn or pIndex.
        /// </summary>
        public stHdrOO4Otbl MSETTING_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return MSETTING_tab; }
        public MSETTING()
        {
            // Layout rule, traced: lEndPos = lBegPos + lMaxLen, and the next column begins at
            // lEndPos + 2. For siType 1, lMaxLen is lPrec + 1 (Key: 255 gives 256, so 10 + 256 =
            // 266, and Value begins at 268), while siType 2 columns take 8 bytes whatever their
            // lPrec. Widening one column means shifting every later lBegPos and lEndPos and the
            // table's lRecSize.
            MSETTING_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 3, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 268, lEndPos = 4269, lMaxLen = 4001 },
                new stHdrOO4Ocol {siColId = 4, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 4271, lEndPos = 8272, lMaxLen = 4001 },
                new stHdrOO4Ocol {siColId = 5, szName = "SettingType", siType = 2, lPrec = 5, lBegPos = 8274, lEndPos = 8282, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "ShortDescription", siType = 1, lPrec = 255, lBegPos = 8284, lEndPos = 8540, lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 7, szName = "DefaultValue", siType = 1, lPrec = 4000, lBegPos = 8542, lEndPos = 12543, lMaxLen = 4001 },
                new stHdrOO4Ocol {siColId = 8, szName = "Rules", siType = 1, lPrec = 255, lBegPos = 12545, lEndPos = 12801, lMaxLen = 256 }
            };
            // lKeyLen is the sum of lMaxLen + 2 over the key columns: User gives 8 + 2 = 10 and
            // Key 256 + 2 = 258, total 268. siColIdxId lists siColId values, counted from 1, in
            // key order.
            MSETTING_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "MSETTING", siIdxId = 1, szName = "MSETTING_PK" , siPrimary = 1, siUnique = 1, siFldsInKey = 2 ,lKeyLen = 268 ,siColIdxId = new short[] {1 ,2 } },
            };
            // siNumCol and siNumIdx repeat the list counts (8 and 1) and must be kept equal to
            // them by hand. lRecSize is the last lEndPos plus 2 (12801 + 2 = 12803). siPrimaryIdx
            // is the zero-based position of the siPrimary entry in pIndex, here 0. lBufSize is not
            // derived from the columns in this code; in every table here it is larger than
            // lRecSize.
            MSETTING_tab = new stHdrOO4Otbl
            {
                szTableName = "MSETTING",
                siNumCol = 8,
                lRecSize = 12803,
                lBufSize = 12814,
                pColumn = MSETTING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MSETTING_idx
            };
        }
    }
    /// <summary>
    /// MSGEVENT: nine columns, only two of them siType 1 text, keyed by MsgEvent alone with lKeyLen
    /// 8 + 2 = 10.
    /// </summary>
    public class MSGEVENT
    {
        public List<stHdrOO4Ocol> MSGEVENT_col { get; set; }
        public List<stHdrOO4Oindex> MSGEVENT_idx { get; set; }
        public stHdrOO4Otbl MSGEVENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return MSGEVENT_tab; }
        public MSGEVENT()
        {
            // Positions step by 10 for the 8-byte fields, then Description spans 20..51 and
            // TriggerName 53..84 (30 + 1 = 31 bytes each), and 10-byte steps resume at Inactive,
            // 86. The last end, 134, plus 2 gives lRecSize 136.
            MSGEVENT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "MsgEvent", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Order", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 4, szName = "TriggerName", siType = 1, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "IsPriority", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 7, szName = "SendEMail", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 8, szName = "EMailType", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 9, szName = "UseSLevel", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8 }
            };
            MSGEVENT_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "MSGEVENT", siIdxId = 1, szName = "MSGEVENT_PRIMARY" , siPrimary = 1, siUnique = 1, siFldsInKey = 1 ,lKeyLen = 10 ,siColIdxId = new short[] {1 } },
            };
            MSGEVENT_tab = new stHdrOO4Otbl
            {
                szTableName = "MSGEVENT",
                siNumCol = 9,
                lRecSize = 136,
                lBufSize = 178,
                pColumn = MSGEVENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MSGEVENT_idx
            };
        }
    }
    /// <summary>
    /// MSGEVENT_SLEVEL: two 8-byte columns that together form the primary key, so the key covers
    /// the whole record: lKeyLen 10 + 10 = 20 equals lRecSize 20.
    /// </summary>
    public class MSGEVENT_SLEVEL
    {
        public List<stHdrOO4Ocol> MSGEVENT_SLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> MSGEVENT_SLEVEL_idx { get; set; }
        public stHdrOO4Otbl MSGEVENT_SLEVEL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return MSGEVENT_SLEVEL_tab; }
        public MSGEVENT_SLEVEL()
        {
            MSGEVENT_SLEVEL_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "MsgEvent", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            };
            MSGEVENT_SLEVEL_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "MSGEVENT_SLEVEL", siIdxId = 1, szName = "MSGEVENT_SLEVEL_PRIMARY" , siPrimary = 1, siUnique = 1, siFldsInKey = 2 ,lKeyLen = 20 ,siColIdxId = new short[] {1 ,2 } },
            };
            MSGEVENT_SLEVEL_tab = new stHdrOO4Otbl
            {
                szTableName = "MSGEVENT_SLEVEL",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = MSGEVENT_SLEVEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MSGEVENT_SLEVEL_idx
            };
        }
    }
    /// <summary>
    /// MSGSENT: seven columns and three indexes, only the first of them unique.
    /// </summary>
    public class MSGSENT
    {
        public List<stHdrOO4Ocol> MSGSENT_col { get; set; }
        public List<stHdrOO4Oindex> MSGSENT_idx { get; set; }
        public stHdrOO4Otbl MSGSENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return MSGSENT_tab; }
        public MSGSENT()
        {
            // UGroup uses siType 96 with lPrec 6 and lMaxLen 7, the same +1 rule as siType 1; it
            // occupies 20..27, so Status starts at 29 instead of 30 and every later position is
            // one lower than a run of 10-byte steps would give.
            MSGSENT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "Message", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "UGroup", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 4, szName = "Status", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "UMsgFld", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "RecType", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 7, szName = "EMailStatus", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 }
            };
            // The primary lKeyLen is 10 + 10 + 9 = 29 because UGroup contributes 7 + 2.
            // MSGSENT_USERSTATUSMSGKEY lists columns 2, 4, 1, so key order differs from column
            // order; its length is 10 + 10 + 10 = 30.
            MSGSENT_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "MSGSENT", siIdxId = 1, szName = "MSGSENT_PRIMARY" , siPrimary = 1, siUnique = 1, siFldsInKey = 3 ,lKeyLen = 29 ,siColIdxId = new short[] {1 ,2 ,3 } },
                new stHdrOO4Oindex { szTableName = "MSGSENT", siIdxId = 2, szName = "MSGSENT_USER" , siPrimary = 0, siUnique = 0, siFldsInKey = 1 ,lKeyLen = 10 ,siColIdxId = new short[] {2 } },
                new stHdrOO4Oindex { szTableName = "MSGSENT", siIdxId = 3, szName = "MSGSENT_USERSTATUSMSGKEY" , siPrimary = 0, siUnique = 0, siFldsInKey = 3 ,lKeyLen = 30 ,siColIdxId = new short[] {2 ,4 ,1 } },
            };
            // siPrimaryIdx 0 selects MSGSENT_PRIMARY, the first of the three entries counted in
            // siNumIdx.
            MSGSENT_tab = new stHdrOO4Otbl
            {
                szTableName = "MSGSENT",
                siNumCol = 7,
                lRecSize = 69,
                lBufSize = 98,
                pColumn = MSGSENT_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = MSGSENT_idx
            };
        }
    }
    /// <summary>
    /// MTESTLAB: nine columns, eight of them siType 1 text with lPrec from 6 to 255, keyed by
    /// MTestLab alone.
    /// </summary>
    public class MTESTLAB
    {
        public List<stHdrOO4Ocol> MTESTLAB_col { get; set; }
        public List<stHdrOO4Oindex> MTESTLAB_idx { get; set; }
        public stHdrOO4Otbl MTESTLAB_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return MTESTLAB_tab; }
        public MTESTLAB()
        {
            // Each text column ends at its start plus lPrec + 1, e.g. City 334 + 25 = 359, so
            // Province begins at 361. AddressOther ends at 452, giving lRecSize 454.
            MTESTLAB_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "MTestLab", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Name", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 3, szName = "Address1", siType = 1, lPrec = 30, lBegPos = 268, lEndPos = 299, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 4, szName = "Address2", siType = 1, lPrec = 30, lBegPos = 301, lEndPos = 332, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 5, szName = "City", siType = 1, lPrec = 24, lBegPos = 334, lEndPos = 359, lMaxLen = 25 },
                new stHdrOO4Ocol {siColId = 6, szName = "Province", siType = 1, lPrec = 6, lBegPos = 361, lEndPos = 368, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 7, szName = "Postal", siType = 1, lPrec = 15, lBegPos = 370, lEndPos = 386, lMaxLen = 16 },
                new stHdrOO4Ocol {siColId = 8, szName = "Country", siType = 1, lPrec = 30, lBegPos = 388, lEndPos = 419, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 9, szName = "AddressOther", siType = 1, lPrec = 30, lBegPos = 421, lEndPos = 452, lMaxLen = 31 }
            };
            MTESTLAB_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "MTESTLAB", siIdxId = 1, szName = "MTESTLAB_PRIMARY" , siPrimary = 1, siUnique = 1, siFldsInKey = 1 ,lKeyLen = 10 ,siColIdxId = new short[] {1 } },
            };
            MTESTLAB_tab = new stHdrOO4Otbl
            {
                szTableName = "MTESTLAB",
                siNumCol = 9,
                lRecSize = 454,
                lBufSize = 474,
                pColumn = MTESTLAB_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MTESTLAB_idx
            };
        }
    }
    /// <summary>
    /// MTESTORD: eight columns and three indexes, with the primary key listed last.
    /// </summary>
    public class MTESTORD
    {
        public List<stHdrOO4Ocol> MTESTORD_col { get; set; }
        public List<stHdrOO4Oindex> MTESTORD_idx { get; set; }
        public stHdrOO4Otbl MTESTORD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return MTESTORD_tab; }
        public MTESTORD()
        {
            // OrderProviderNPI shows the +1 rule at a small width: lPrec 10 gives lMaxLen 11,
            // spanning 278..289.
            MTESTORD_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "MTestOrd", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "OrderNumber", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 4, szName = "OrderProviderNPI", siType = 1, lPrec = 10, lBegPos = 278, lEndPos = 289, lMaxLen = 11 },
                new stHdrOO4Ocol {siColId = 5, szName = "OrderProviderLast", siType = 1, lPrec = 30, lBegPos = 291, lEndPos = 322, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 6, szName = "OrderProviderFirst", siType = 1, lPrec = 30, lBegPos = 324, lEndPos = 355, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 357, lEndPos = 365, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 367, lEndPos = 375, lMaxLen = 8 }
            };
            // The non-unique OrderNumber index has lKeyLen 258, that is 256 + 2; the primary entry
            // comes third, with siIdxId 3.
            MTESTORD_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "MTESTORD", siIdxId = 1, szName = "MTESTORD_ORDERNUMBERKEY" , siPrimary = 0, siUnique = 0, siFldsInKey = 1 ,lKeyLen = 258 ,siColIdxId = new short[] {3 } },
                new stHdrOO4Oindex { szTableName = "MTESTORD", siIdxId = 2, szName = "MTESTORD_PATIENTKEY" , siPrimary = 0, siUnique = 0, siFldsInKey = 1 ,lKeyLen = 10 ,siColIdxId = new short[] {2 } },
                new stHdrOO4Oindex { szTableName = "MTESTORD", siIdxId = 3, szName = "MTESTORD_PRIMARY" , siPrimary = 1, siUnique = 1, siFldsInKey = 1 ,lKeyLen = 10 ,siColIdxId = new short[] {1 } },
            };
            // siPrimaryIdx is 2 because it counts from zero over pIndex, while siIdxId for the
            // same index is 3; reordering MTESTORD_idx requires changing this value too.
            MTESTORD_tab = new stHdrOO4Otbl
            {
                szTableName = "MTESTORD",
                siNumCol = 8,
                lRecSize = 377,
                lBufSize = 402,
                pColumn = MTESTORD_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = MTESTORD_idx
            };
        }
    }
    /// <summary>
    /// MTESTREQ: ten columns including a 4000-character Note, with a non-unique index on MTestOrd
    /// listed before the primary key.
    /// </summary>
    public class MTESTREQ
    {
        public List<stHdrOO4Ocol> MTESTREQ_col { get; set; }
        public List<stHdrOO4Oindex> MTESTREQ_idx { get; set; }
        public stHdrOO4Otbl MTESTREQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return MTESTREQ_tab; }
        public MTESTREQ()
        {
            // RequestDateTime uses siType 12 with lPrec 1 yet takes 8 bytes (40..48), and LOINC
            // uses siType 96 with lPrec 7 giving lMaxLen 8, so through column 5 positions step by
            // 10. Note spans 326..4327, 4001 bytes, most of lRecSize 4349.
            MTESTREQ_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "MTestReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "MTestOrd", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "RequestNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "LOINC", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "RequestDateTime", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "Status", siType = 1, lPrec = 15, lBegPos = 50, lEndPos = 66, lMaxLen = 16 },
                new stHdrOO4Ocol {siColId = 7, szName = "RelevantClinicalInfo", siType = 1, lPrec = 255, lBegPos = 68, lEndPos = 324, lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 8, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 326, lEndPos = 4327, lMaxLen = 4001 },
                new stHdrOO4Ocol {siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4329, lEndPos = 4337, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4339, lEndPos = 4347, lMaxLen = 8 }
            };
            // MTESTREQ_MTESTORDKEY indexes column 2, MTestOrd; both keys are a single 8-byte
            // column, hence lKeyLen 10 for each.
            MTESTREQ_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "MTESTREQ", siIdxId = 1, szName = "MTESTREQ_MTESTORDKEY" , siPrimary = 0, siUnique = 0, siFldsInKey = 1 ,lKeyLen = 10 ,siColIdxId = new short[] {2 } },
                new stHdrOO4Oindex { szTableName = "MTESTREQ", siIdxId = 2, szName = "MTESTREQ_PRIMARY" , siPrimary = 1, siUnique = 1, siFldsInKey = 1 ,lKeyLen = 10 ,siColIdxId = new short[] {1 } },
            };
            // siPrimaryIdx 1 selects MTESTREQ_PRIMARY, the second entry; siNumCol 10 and siNumIdx
            // 2 match the list sizes above.
            MTESTREQ_tab = new stHdrOO4Otbl
            {
                szTableName = "MTESTREQ",
                siNumCol = 10,
                lRecSize = 4349,
                lBufSize = 4378,
                pColumn = MTESTREQ_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = MTESTREQ_idx
            };
        }
    }
}
