/*
 * Builds fixed schema descriptions for seven tables: STARTCHK, STARTTRX, STATEMNT, STATION,
 * STATUS, STERBAT and STERKIT. Each class works the same way. Its constructor fills a list of
 * column descriptors, then a list of index descriptors, and last a table header that points at
 * both lists, which GetTableDefn returns. Column slots follow one layout rule: each column starts
 * two positions after the previous one ends, and the record size is the last end position plus
 * two. The classes share no state, and every instance builds its own lists.
 */
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    #region STARTCHK
    /// <summary>
    /// Describes STARTCHK: six columns and two indexes, with the primary key on StartChk and a
    /// non-unique lookup on Appointment.
    /// </summary>
    public  class STARTCHK
    {
        /// <summary>
        /// Column descriptors in siColId order. siColId starts at 1 and equals the list position
        /// plus one, and index entries use it when they name their key columns.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Ocol> STARTCHK_col { get; set; }
        /// <summary>
        /// Index descriptors. siIdxId counts from 1, while the table header's siPrimaryIdx is a
        /// zero-based position in this list. Each entry's szTableName repeats the table's own name.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Oindex> STARTCHK_idx { get; set; }
        /// <summary>
        /// Table header. Its pColumn and pIndex hold the same list objects as the two properties
        /// above, so changes made to those lists show through the header. Assigning a new list to
        /// either property afterwards leaves the header pointing at the old one.
        /// </summary>
        public stHdrOO4Otbl STARTCHK_tab { get; set; }
        /// <summary>
        /// Returns the header object built in the constructor, so any change a caller makes to it
        /// changes this instance's definition too.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return STARTCHK_tab; }
        /// <summary>
        /// The order of the three assignments matters: the header takes the references held by the
        /// column and index properties when it is created, so building it first would leave pColumn
        /// and pIndex null.
        /// </summary>
        public STARTCHK()
        {
            // Every siType 2 column takes 8 positions (lEndPos = lBegPos + 8), and the next column
            // starts 2 later. Provider, with siType 96 and lPrec 10, takes lPrec + 1 = 11
            // positions, running from 30 to 41, so AppUser starts at 43.
            STARTCHK_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "StartChk", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 30, lEndPos = 41, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 5, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }
            };
            // Key length is the sum, over the key columns, of each column's slot width plus 2:
            // Appointment is 8 wide, giving lKeyLen 10. In this table the primary index is listed
            // second.
            STARTCHK_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "STARTCHK", siIdxId = 1, szName = "STARTCHK_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new [] { ( short)3 } },
                new stHdrOO4Oindex { szTableName = "STARTCHK", siIdxId = 2, szName = "STARTCHK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new [] { ( short)1 } }
            };
            // lRecSize is the last column's lEndPos plus 2: Audit ends at 61, so 63. siPrimaryIdx
            // is 1 because STARTCHK_PRIMARY is the second entry in STARTCHK_idx. siNumCol and
            // siNumIdx repeat the list counts and must stay equal to them when columns or indexes
            // change.
            STARTCHK_tab = new stHdrOO4Otbl
            {
                szTableName = "STARTCHK",
                siNumCol = 6,
                lRecSize = 63,
                lBufSize = 90,
                pColumn = STARTCHK_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = STARTCHK_idx
            };
        }
    }

    #endregion STARTCHK
    #region STARTTRX
    /// <summary>
    /// Describes STARTTRX: seven columns, including a StartChk column with its own non-unique
    /// index.
    /// </summary>
    public  class STARTTRX
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> STARTTRX_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> STARTTRX_idx { get; set; }
        public stHdrOO4Otbl STARTTRX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return STARTTRX_tab; }
        public STARTTRX()
        {
            // lPrec does not change the width of siType 2 columns: Type and Treatment have lPrec 5
            // yet still take 8 positions, like the lPrec 10 columns. Procedure is siType 96 with
            // lPrec 7, so its width is 7 + 1 = 8, from 60 to 68.
            STARTTRX_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "StartTrx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "StartChk", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
            };
            // STARTTRX_TRXKEY is a three-column key over Type, Id and Treatment, in that order.
            // Each column adds 8 + 2, so lKeyLen is 30 even though their lPrec values sum to 20.
            // siFldsInKey must equal the length of siColIdxId.
            STARTTRX_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "STARTTRX", siIdxId = 1, szName = "STARTTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new [] { ( short)1 } },
                new stHdrOO4Oindex { szTableName = "STARTTRX", siIdxId = 2, szName = "STARTTRX_STARTCHK", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new [] { ( short)2 } },
                new stHdrOO4Oindex { szTableName = "STARTTRX", siIdxId = 3, szName = "STARTTRX_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new [] { ( short)3, ( short)4, ( short)5 } }
            };
            // Procedure ends at 68, so lRecSize is 70. The primary index is the first entry, hence
            // siPrimaryIdx 0.
            STARTTRX_tab = new stHdrOO4Otbl
            {
                szTableName = "STARTTRX",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 102,
                pColumn = STARTTRX_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = STARTTRX_idx
            };
        }
    }

    #endregion STARTTRX
    #region STATEMNT
    /// <summary>
    /// Describes STATEMNT: twelve columns and a single unique index.
    /// </summary>
    public  class STATEMNT
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> STATEMNT_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> STATEMNT_idx { get; set; }
        public stHdrOO4Otbl STATEMNT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return STATEMNT_tab; }
        public STATEMNT()
        {
            // Date is siType 12 and takes 8 positions, like the siType 2 columns. The three Amount
            // columns carry lPrec 0 but keep the same 8-position width, since slot width here
            // follows the type, not lPrec.
            STATEMNT_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "ItemId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "PlanId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "PlanItem", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "Amount1", siType = 2, lPrec = 0, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "Amount2", siType = 2, lPrec = 0, lBegPos = 110, lEndPos = 118, lMaxLen = 8 }
            };
            // The only index is a two-column primary key on Id then ItemId, so lKeyLen is 10 + 10
            // = 20. Key column order follows siColIdxId.
            STATEMNT_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "STATEMNT", siIdxId = 1, szName = "STATEMNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new [] { ( short)1, ( short)2 } }
            };
            // Amount2 ends at 118, giving lRecSize 120. With one index, siPrimaryIdx 0 points at
            // it.
            STATEMNT_tab = new stHdrOO4Otbl
            {
                szTableName = "STATEMNT",
                siNumCol = 12,
                lRecSize = 120,
                lBufSize = 186,
                pColumn = STATEMNT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STATEMNT_idx
            };
        }
    }

    #endregion STATEMNT
    #region STATION
    /// <summary>
    /// Describes STATION: nine columns, two of them long siType 1 text fields, keyed by StationId.
    /// </summary>
    public  class STATION
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> STATION_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> STATION_idx { get; set; }
        public stHdrOO4Otbl STATION_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return STATION_tab; }
        public STATION()
        {
            // Terminal and EnvVariable are siType 1 with lPrec 128, so each takes 129 positions.
            // Terminal runs from 20 to 149, and EnvVariable starts at 151 and ends at 280.
            // Inserting or widening a column shifts every later lBegPos and lEndPos, and also the
            // record size.
            STATION_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "RegDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Terminal", siType = 1, lPrec = 128, lBegPos = 20, lEndPos = 149, lMaxLen = 129 },
                new stHdrOO4Ocol() { siColId = 4, szName = "EnvVariable", siType = 1, lPrec = 128, lBegPos = 151, lEndPos = 280, lMaxLen = 129 },
                new stHdrOO4Ocol() { siColId = 5, szName = "LastLogDate", siType = 12, lPrec = 1, lBegPos = 282, lEndPos = 290, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 292, lEndPos = 300, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Version", siType = 2, lPrec = 10, lBegPos = 302, lEndPos = 310, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 312, lEndPos = 320, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "BuildNumber", siType = 2, lPrec = 10, lBegPos = 322, lEndPos = 330, lMaxLen = 8 }
            };
            // Single-column primary key on StationId, 8 + 2 = 10 long.
            STATION_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "STATION", siIdxId = 1, szName = "STATION_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new [] { ( short)1 } }
            };
            // BuildNumber ends at 330, so lRecSize is 332.
            STATION_tab = new stHdrOO4Otbl
            {
                szTableName = "STATION",
                siNumCol = 9,
                lRecSize = 332,
                lBufSize = 370,
                pColumn = STATION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STATION_idx
            };
        }
    }

    #endregion STATION
    #region STATUS
    /// <summary>
    /// Describes STATUS: fifteen columns mixing siType 2 and siType 96 fields, keyed by Type and
    /// Status together.
    /// </summary>
    public  class STATUS
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> STATUS_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> STATUS_idx { get; set; }
        public stHdrOO4Otbl STATUS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return STATUS_tab; }
        public STATUS()
        {
            // Status, Recall, RecallStatus and RecallType are siType 96 with lPrec 6, so each is 7
            // wide. Description, with lPrec 30, is 31 wide and runs from 19 to 50, which puts
            // Default at 52.
            STATUS_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Status", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Default", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "DefaultOther", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Submit", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Color", siType = 2, lPrec = 10, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "MakeInactive", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "ReactivateRecall", siType = 2, lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 132, lEndPos = 139, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 13, szName = "RecallStatus", siType = 96, lPrec = 6, lBegPos = 141, lEndPos = 148, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 14, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 150, lEndPos = 157, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 15, szName = "ArchiveRestore", siType = 2, lPrec = 5, lBegPos = 159, lEndPos = 167, lMaxLen = 8 }
            };
            // This key mixes widths: Type adds 8 + 2 = 10 and Status adds 7 + 2 = 9, for an
            // lKeyLen of 19.
            STATUS_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "STATUS", siIdxId = 1, szName = "STATUS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new [] { ( short)1, ( short)2 } }
            };
            // ArchiveRestore ends at 167, so lRecSize is 169.
            STATUS_tab = new stHdrOO4Otbl
            {
                szTableName = "STATUS",
                siNumCol = 15,
                lRecSize = 169,
                lBufSize = 234,
                pColumn = STATUS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STATUS_idx
            };
        }
    }

    #endregion STATUS
    #region STERBAT
    /// <summary>
    /// Describes STERBAT: six columns keyed by SterBat.
    /// </summary>
    public  class STERBAT
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> STERBAT_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> STERBAT_idx { get; set; }
        public stHdrOO4Otbl STERBAT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return STERBAT_tab; }
        public STERBAT()
        {
            // BatchNumber is siType 1 with lPrec 12, so it is 13 wide, from 29 to 42, and
            // ExpiryDate then starts at 44.
            STERBAT_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "SterBat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 4, szName = "BatchNumber", siType = 1, lPrec = 12, lBegPos = 29, lEndPos = 42, lMaxLen = 13 },
                new stHdrOO4Ocol() { siColId = 5, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 44, lEndPos = 52, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 54, lEndPos = 62, lMaxLen = 8 }
            };
            // Single-column primary key on SterBat, 8 + 2 = 10 long.
            STERBAT_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "STERBAT", siIdxId = 1, szName = "STERBAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new [] { ( short)1 } }
            };
            // Audit ends at 62, giving lRecSize 64.
            STERBAT_tab = new stHdrOO4Otbl
            {
                szTableName = "STERBAT",
                siNumCol = 6,
                lRecSize = 64,
                lBufSize = 82,
                pColumn = STERBAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STERBAT_idx
            };
        }
    }

    #endregion STERBAT
    #region STERKIT
    /// <summary>
    /// Describes STERKIT: four columns, with SterBat leading a composite primary key and two
    /// separate non-unique lookups on text columns.
    /// </summary>
    public  class STERKIT
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> STERKIT_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> STERKIT_idx { get; set; }
        public stHdrOO4Otbl STERKIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return STERKIT_tab; }
        public STERKIT()
        {
            // Kit (siType 96) and OuterBarCode (siType 1) both have lPrec 30, so each is 31 wide.
            // Kit runs from 10 to 41 and OuterBarCode from 43 to 74.
            STERKIT_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "SterBat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Kit", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "OuterBarCode", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 4, szName = "PostSterBat", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8 }
            };
            // Each single text key is 31 + 2 = 33 long. The composite primary key on SterBat then
            // Kit is 10 + 33 = 43. STERKIT_PRIMARY is listed last.
            STERKIT_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "STERKIT", siIdxId = 1, szName = "STERKIT_KITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new [] { ( short)2 } },
                new stHdrOO4Oindex { szTableName = "STERKIT", siIdxId = 2, szName = "STERKIT_OUTERBARCODEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new [] { ( short)3 } },
                new stHdrOO4Oindex { szTableName = "STERKIT", siIdxId = 3, szName = "STERKIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId = new [] { ( short)1, ( short)2 } }
            };
            // siPrimaryIdx 2 points at the third entry, STERKIT_PRIMARY. PostSterBat ends at 84,
            // so lRecSize is 86.
            STERKIT_tab = new stHdrOO4Otbl
            {
                szTableName = "STERKIT",
                siNumCol = 4,
                lRecSize = 86,
                lBufSize = 98,
                pColumn = STERKIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = STERKIT_idx
            };
        }
    }

    #endregion STERKIT
}
