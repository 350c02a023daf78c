/*
 * Defines the schemas of six tables (PTIMPLNT, PTIMPTX, PTLCONTENT, PTLDETAILS, PTLINFO, PTLOG) as
 * in-memory descriptors using the shared stHdrOO4O types. Each class's constructor builds three
 * things in order: a column list, an index list, and a table header that points at both lists and
 * records their counts and sizes. GetTableDefn then hands that header to the caller. Byte
 * positions follow one rule throughout: a column spans lBegPos to lBegPos + lMaxLen, and the next
 * column starts two bytes later.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Holds 17 columns. Its primary key is column 1, and it has one non-unique index on column 2.
    /// </summary>
    public class PTIMPLNT
    {
        /// <summary>
        /// Columns are numbered from 1 by siColId, and the indexes refer to them by that number.
        /// For example, Comment starts at 30 with lMaxLen 1001, so it ends at 1031 and RawBarCode
        /// starts at 1033.
        /// </summary>
        public List<stHdrOO4Ocol> PTIMPLNT_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPLNT_idx { get; set; }
        /// <summary>
        /// This property is filled at the end of the constructor, after both lists exist, because
        /// its initializer reads both list properties.
        /// </summary>
        public stHdrOO4Otbl PTIMPLNT_tab { get; set; }
        /// <summary>
        /// Returns the header assembled in the constructor. The property has a public setter, so
        /// this returns whatever was last assigned to PTIMPLNT_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPLNT_tab;
        }

        /// <summary>
        /// The order matters: columns first, then indexes, then the header that takes both list
        /// properties and repeats their counts.
        /// </summary>
        public PTIMPLNT()
        {
            // String columns have lMaxLen equal to lPrec + 1 (1000 becomes 1001, 255 becomes 256).
            // UINT, DATE and BOOL columns each take 8 bytes whatever their lPrec (10, 1 or 5).
            PTIMPLNT_col = new List<stHdrOO4Ocol>
            {
                new () {siColId = 1, szName = "PtImplnt", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new () {siColId = 2, szName = "Patient", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new () {siColId = 3, szName = "Date", siType = (short)(dbCheck.enumColType.COL_TYPE_DATE), lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new () {siColId = 4, szName = "Comment", siType = (short)(dbCheck.enumColType.COL_TYPE_STRING), lPrec = 1000, lBegPos = 30, lEndPos = 1031, lMaxLen = 1001},
                new () {siColId = 5, szName = "RawBarCode", siType = (short)(dbCheck.enumColType.COL_TYPE_STRING), lPrec = 1000, lBegPos = 1033, lEndPos = 2034, lMaxLen = 1001},
                new () {siColId = 6, szName = "DeviceId", siType = (short)(dbCheck.enumColType.COL_TYPE_STRING), lPrec = 255, lBegPos = 2036, lEndPos = 2292, lMaxLen = 256},
                new () {siColId = 7, szName = "SerialNumber", siType = (short)(dbCheck.enumColType.COL_TYPE_STRING), lPrec = 255, lBegPos = 2294, lEndPos = 2550, lMaxLen = 256},
                new () {siColId = 8, szName = "LotNumber", siType = (short)(dbCheck.enumColType.COL_TYPE_STRING), lPrec = 255, lBegPos = 2552, lEndPos = 2808, lMaxLen = 256},
                new () {siColId = 9, szName = "DistinctIdCode", siType = (short)(dbCheck.enumColType.COL_TYPE_STRING), lPrec = 255, lBegPos = 2810, lEndPos = 3066, lMaxLen = 256},
                new () {siColId = 10, szName = "ManufacturedDate", siType = (short)(dbCheck.enumColType.COL_TYPE_DATE), lPrec = 1, lBegPos = 3068, lEndPos = 3076, lMaxLen = 8},
                new () {siColId = 11, szName = "ExpiryDate", siType = (short)(dbCheck.enumColType.COL_TYPE_DATE), lPrec = 1, lBegPos = 3078, lEndPos = 3086, lMaxLen = 8},
                new () {siColId = 12, szName = "IsRemoved", siType = (short)(dbCheck.enumColType.COL_TYPE_BOOL), lPrec = 5, lBegPos = 3088, lEndPos = 3096, lMaxLen = 8},
                new () {siColId = 13, szName = "Deleted", siType = (short)(dbCheck.enumColType.COL_TYPE_BOOL), lPrec = 5, lBegPos = 3098, lEndPos = 3106, lMaxLen = 8},
                new () {siColId = 14, szName = "CreateAudit", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 3108, lEndPos = 3116, lMaxLen = 8},
                new () {siColId = 15, szName = "Audit", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 3118, lEndPos = 3126, lMaxLen = 8},
                new () {siColId = 16, szName = "Sites", siType = (short)(dbCheck.enumColType.COL_TYPE_STRING), lPrec = 255, lBegPos = 3128, lEndPos = 3384, lMaxLen = 256},
                new () {siColId = 17, szName = "RemovedDate", siType = (short)(dbCheck.enumColType.COL_TYPE_DATE), lPrec = 1, lBegPos = 3386, lEndPos = 3394, lMaxLen = 8}
            };

            List<stHdrOO4Oindex> pTIMPLNT_idx = new List<stHdrOO4Oindex>();

            // siColIdxId lists siColId values rather than list positions, so [2] means Patient.
            // lKeyLen is 10 for each key field.
            pTIMPLNT_idx.Add(new stHdrOO4Oindex { szTableName = "PTIMPLNT", siIdxId = 1, szName = "PTIMPLNT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [2] });
            // Unique primary key on column 1 (PtImplnt). It gets siIdxId 2 because it is listed
            // second, and the entries in each list appear in alphabetical order by name.
            pTIMPLNT_idx.Add(new stHdrOO4Oindex { szTableName = "PTIMPLNT", siIdxId = 2, szName = "PTIMPLNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [1] });

            // This assignment must come before the header is built. The initializer below reads
            // this property, so without this line pIndex would be null.
            this.PTIMPLNT_idx = pTIMPLNT_idx;

            // lRecSize is the last lEndPos plus 2: 3394 + 2 = 3396. siNumCol (17) and siNumIdx (2)
            // match the list counts. siPrimaryIdx 1 is the zero-based position of PTIMPLNT_PRIMARY
            // in the index list. lBufSize is given as a literal, not computed from the columns.
            PTIMPLNT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTIMPLNT",
                siNumCol = 17,
                lRecSize = 3396,
                lBufSize = 3458,
                pColumn = PTIMPLNT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTIMPLNT_idx
            };

        }
    }
    /// <summary>
    /// Seven fixed-width columns, with a primary key on column 1 and two single-column lookup
    /// indexes.
    /// </summary>
    public class PTIMPTX
    {
        public List<stHdrOO4Ocol> PTIMPTX_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPTX_idx { get; set; }
        public stHdrOO4Otbl PTIMPTX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPTX_tab;
        }

        public PTIMPTX()
        {
            // Every column here is 8 bytes wide, so each starts 10 bytes after the previous one:
            // 0, 10, 20, up to 60.
            PTIMPTX_col = new List<stHdrOO4Ocol>
            {
                new () {siColId = 1, szName = "PtImpTx", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new () {siColId = 2, szName = "PtImplnt", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new () {siColId = 3, szName = "OrigRecNo", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new () {siColId = 4, szName = "ActionType", siType = (short)(dbCheck.enumColType.COL_TYPE_INT), lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new () {siColId = 5, szName = "Audit", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new () {siColId = 6, szName = "Deleted", siType = (short)(dbCheck.enumColType.COL_TYPE_BOOL), lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new () {siColId = 7, szName = "DeleteAudit", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
            };

            List<stHdrOO4Oindex> pTIMPTX_idx = new List<stHdrOO4Oindex>();

            // Non-unique index on OrigRecNo (column 3). It sorts ahead of PRIMARY by name, which
            // pushes the primary index to position 1.
            pTIMPTX_idx.Add(new stHdrOO4Oindex { szTableName = "PTIMPTX", siIdxId = 1, szName = "PTIMPTX_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [3] });
            pTIMPTX_idx.Add(new stHdrOO4Oindex { szTableName = "PTIMPTX", siIdxId = 2, szName = "PTIMPTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [1] });
            // Non-unique index on PtImplnt (column 2), the same value that PTIMPLNT keys its
            // primary index on.
            pTIMPTX_idx.Add(new stHdrOO4Oindex { szTableName = "PTIMPTX", siIdxId = 3, szName = "PTIMPTX_PTIMPLNTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [2] });

            this.PTIMPTX_idx = pTIMPTX_idx;

            // The last column ends at 68, so lRecSize is 68 + 2 = 70. siPrimaryIdx 1 points at the
            // second list entry, PTIMPTX_PRIMARY.
            PTIMPTX_tab = new stHdrOO4Otbl
            {
                szTableName = "PTIMPTX",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = PTIMPTX_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTIMPTX_idx
            };
        }
    }
    /// <summary>
    /// Two columns: a UINT key and a BLOB column, which keeps its payload outside the fixed 8-byte
    /// slots.
    /// </summary>
    public class PTLCONTENT
    {
        public List<stHdrOO4Ocol> PTLCONTENT_col { get; set; }
        public List<stHdrOO4Oindex> PTLCONTENT_idx { get; set; }
        public stHdrOO4Otbl PTLCONTENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLCONTENT_tab;
        }

        public PTLCONTENT()
        {
            // The BLOB column declares lPrec 1 and lMaxLen 484, so it spans 10 to 494. The same
            // 484-byte width is used for the TEXT column in PTLINFO.
            PTLCONTENT_col = new List<stHdrOO4Ocol>
            {
                new () {siColId = 1, szName = "PtLetter", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new () {siColId = 2, szName = "CONTENT", siType = (short)(dbCheck.enumColType.COL_TYPE_BLOB), lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484}

            };

            List<stHdrOO4Oindex> pTLCONTENT_idx = new List<stHdrOO4Oindex>();

            // The only index is the primary key on column 1. Its name is PTLETTER_PRIMARY, used as
            // it stands; it is not prefixed with this table's name.
            pTLCONTENT_idx.Add(new stHdrOO4Oindex { szTableName = "PTLCONTENT", siIdxId = 1, szName = "PTLETTER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [1] });

            this.PTLCONTENT_idx = pTLCONTENT_idx;

            // lRecSize is 494 + 2 = 496. With a single index in the list, siPrimaryIdx is 0.
            PTLCONTENT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTLCONTENT",
                siNumCol = 2,
                lRecSize = 496,
                lBufSize = 502,
                pColumn = PTLCONTENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTLCONTENT_idx
            };
        }
    }
    /// <summary>
    /// The widest table in this file: 24 columns, five indexes, and the primary index fourth in the
    /// list.
    /// </summary>
    public class PTLDETAILS
    {
        public List<stHdrOO4Ocol> PTLDETAILS_col { get; set; }
        public List<stHdrOO4Oindex> PTLDETAILS_idx { get; set; }
        public stHdrOO4Otbl PTLDETAILS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLDETAILS_tab;
        }

        public PTLDETAILS()
        {
            // Widths vary here. Description has lPrec 80 and so lMaxLen 81: it starts at 20, ends
            // at 101, and Type-free Date starts at 103. Consent is a CHAR column with lPrec 6 and
            // lMaxLen 7, the same plus-one rule as strings.
            PTLDETAILS_col = new List<stHdrOO4Ocol>
            {
                new () {siColId = 1, szName = "PtLetter", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new () {siColId = 2, szName = "Patient", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new () {siColId = 3, szName = "Description", siType = (short)(dbCheck.enumColType.COL_TYPE_STRING), lPrec = 80, lBegPos = 20, lEndPos = 101, lMaxLen = 81},
                new () {siColId = 4, szName = "Date", siType = (short)(dbCheck.enumColType.COL_TYPE_DATE), lPrec = 1, lBegPos = 103, lEndPos = 111, lMaxLen = 8},
                new () {siColId = 5, szName = "User", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 113, lEndPos = 121, lMaxLen = 8},
                new () {siColId = 6, szName = "Path", siType = (short)(dbCheck.enumColType.COL_TYPE_STRING), lPrec = 254, lBegPos = 123, lEndPos = 378, lMaxLen = 255},
                new () {siColId = 7, szName = "Type", siType = (short)(dbCheck.enumColType.COL_TYPE_INT), lPrec = 5, lBegPos = 380, lEndPos = 388, lMaxLen = 8 },
                new () {siColId = 8, szName = "Deleted", siType = (short)(dbCheck.enumColType.COL_TYPE_BOOL), lPrec = 5, lBegPos = 390, lEndPos = 398, lMaxLen = 8},
                new () {siColId = 9, szName = "StationId", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 400, lEndPos = 408, lMaxLen = 8},
                new () {siColId = 10, szName = "FileExt", siType = (short)(dbCheck.enumColType.COL_TYPE_STRING), lPrec = 32, lBegPos = 410, lEndPos = 443, lMaxLen = 33},
                new () {siColId = 11, szName = "DelAudit", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 445, lEndPos = 453, lMaxLen = 8},
                new () {siColId = 12, szName = "AtTab", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 455, lEndPos = 463, lMaxLen = 8},
                new () {siColId = 13, szName = "Consent", siType = (short)(dbCheck.enumColType.COL_TYPE_CHAR), lPrec = 6, lBegPos = 465, lEndPos = 472, lMaxLen = 7},
                new () {siColId = 14, szName = "ExpiryDate", siType = (short)(dbCheck.enumColType.COL_TYPE_DATE), lPrec = 1, lBegPos = 474, lEndPos = 482, lMaxLen = 8},
                new () {siColId = 15, szName = "Status", siType = (short)(dbCheck.enumColType.COL_TYPE_INT), lPrec = 5, lBegPos = 484, lEndPos = 492, lMaxLen = 8},
                new () {siColId = 16, szName = "OrigId", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 494, lEndPos = 502, lMaxLen = 8},
                new () {siColId = 17, szName = "AuditNumber", siType = (short)(dbCheck.enumColType.COL_TYPE_INT), lPrec = 5, lBegPos = 504, lEndPos = 512, lMaxLen = 8},
                new () {siColId = 18, szName = "DocTempl", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 514, lEndPos = 522, lMaxLen = 8},
                new () {siColId = 19, szName = "AppUser", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 524, lEndPos = 532, lMaxLen = 8},
                new () {siColId = 20, szName = "AppDate", siType = (short)(dbCheck.enumColType.COL_TYPE_DATE), lPrec = 1, lBegPos = 534, lEndPos = 542, lMaxLen = 8 },
                new () {siColId = 21, szName = "ModifiedDate", siType = (short)(dbCheck.enumColType.COL_TYPE_DATE), lPrec = 1, lBegPos = 544, lEndPos = 552, lMaxLen = 8},
                new () {siColId = 22, szName = "OwnerType", siType = (short)(dbCheck.enumColType.COL_TYPE_INT), lPrec = 5, lBegPos = 554, lEndPos = 562, lMaxLen = 8 },
                new () {siColId = 23, szName = "OwnerId", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 564, lEndPos = 572, lMaxLen = 8 },
                new () {siColId = 24, szName = "AddDateTime", siType = (short)(dbCheck.enumColType.COL_TYPE_DATE), lPrec = 1, lBegPos = 574, lEndPos = 582, lMaxLen = 8},

            };

            List<stHdrOO4Oindex> pTLDETAILS_idx = new List<stHdrOO4Oindex>();

            // Two-field key over OrigId (16) and AuditNumber (17), so lKeyLen is 2 × 10 = 20.
            pTLDETAILS_idx.Add(new stHdrOO4Oindex { szTableName = "PTLDETAILS", siIdxId = 1, szName = "PTLDETAILS_ORIGID", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = [16, 17] });
            // Two-field key over OwnerType (22) then OwnerId (23), in that order.
            pTLDETAILS_idx.Add(new stHdrOO4Oindex { szTableName = "PTLDETAILS", siIdxId = 2, szName = "PTLDETAILS_OWNER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = [22, 23] });
            pTLDETAILS_idx.Add(new stHdrOO4Oindex { szTableName = "PTLDETAILS", siIdxId = 3, szName = "PTLDETAILS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [2] });
            // The unique primary key is siIdxId 4 and sits at list position 3, which is why the
            // header sets siPrimaryIdx to 3.
            pTLDETAILS_idx.Add(new stHdrOO4Oindex { szTableName = "PTLDETAILS", siIdxId = 4, szName = "PTLDETAILS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [1] });
            // Non-unique index on User (column 5). It sorts last by name.
            pTLDETAILS_idx.Add(new stHdrOO4Oindex { szTableName = "PTLDETAILS", siIdxId = 5, szName = "PTLDETAILS_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [5] });

            this.PTLDETAILS_idx = pTLDETAILS_idx;

            // The last column, AddDateTime, ends at 582, so lRecSize is 582 + 2 = 584. siNumCol 24
            // and siNumIdx 5 match the two lists.
            PTLDETAILS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTLDETAILS",
                siNumCol = 24,
                lRecSize = 584,
                lBufSize = 690,
                pColumn = PTLDETAILS_col,
                siNumIdx = 5,
                siPrimaryIdx = 3,
                pIndex = PTLDETAILS_idx
            };
        }
    }
    /// <summary>
    /// Eight columns, including one TEXT column. The table links to a letter through PtLetter
    /// (column 3).
    /// </summary>
    public class PTLINFO
    {
        public List<stHdrOO4Ocol> PTLINFO_col { get; set; }
        public List<stHdrOO4Oindex> PTLINFO_idx { get; set; }
        public stHdrOO4Otbl PTLINFO_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLINFO_tab;
        }

        public PTLINFO()
        {
            // RECONCILCONTENT is TEXT with lPrec 1 and lMaxLen 484. It spans 308 to 792, and Audit
            // follows at 794.
            PTLINFO_col = new List<stHdrOO4Ocol>
            {
                new () {siColId = 1, szName = "PtLInfo", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new () {siColId = 2, szName = "Patient", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new () {siColId = 3, szName = "PtLetter", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new () {siColId = 4, szName = "PtLType", siType = (short)(dbCheck.enumColType.COL_TYPE_INT), lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new () {siColId = 5, szName = "ContentDate", siType = (short)(dbCheck.enumColType.COL_TYPE_DATE), lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new () {siColId = 6, szName = "ContentSource", siType = (short)(dbCheck.enumColType.COL_TYPE_STRING), lPrec = 255, lBegPos = 50, lEndPos = 306, lMaxLen = 256},
                new () {siColId = 7, szName = "RECONCILCONTENT", siType = (short)(dbCheck.enumColType.COL_TYPE_TEXT), lPrec = 1, lBegPos = 308, lEndPos = 792, lMaxLen =484},
                new () {siColId = 8, szName = "Audit", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 794, lEndPos = 802, lMaxLen = 8},
            };

            List<stHdrOO4Oindex> pTLINFO_idx = new List<stHdrOO4Oindex>();

            // The primary index is listed first here, so siPrimaryIdx in the header is 0.
            pTLINFO_idx.Add(new stHdrOO4Oindex { szTableName = "PTLINFO", siIdxId = 1, szName = "PTLINFO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [1] });
            // Non-unique index on PtLetter (column 3), which lets rows be found by letter.
            pTLINFO_idx.Add(new stHdrOO4Oindex { szTableName = "PTLINFO", siIdxId = 2, szName = "PTLINFO_PTLETTERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [3] });

            this.PTLINFO_idx = pTLINFO_idx;

            // lRecSize is 802 + 2 = 804. siNumCol 8 and siNumIdx 2 match the lists.
            PTLINFO_tab = new stHdrOO4Otbl
            {
                szTableName = "PTLINFO",
                siNumCol = 8,
                lRecSize = 804,
                lBufSize = 834,
                pColumn = PTLINFO_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTLINFO_idx
            };
        }
    }
    /// <summary>
    /// This table has no single identity column. Its primary key is made of all five columns
    /// together.
    /// </summary>
    public class PTLOG
    {
        public List<stHdrOO4Ocol> PTLOG_col { get; set; }
        public List<stHdrOO4Oindex> PTLOG_idx { get; set; }
        public stHdrOO4Otbl PTLOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLOG_tab;
        }

        public PTLOG()
        {
            // All five columns are 8 bytes wide, so they start at 0, 10, 20, 30 and 40.
            PTLOG_col = new List<stHdrOO4Ocol>
            {
                new () {siColId = 1, szName = "Patient", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new () {siColId = 2, szName = "Date", siType = (short)(dbCheck.enumColType.COL_TYPE_DATE), lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new () {siColId = 3, szName = "User", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new () {siColId = 4, szName = "StationId", siType = (short)(dbCheck.enumColType.COL_TYPE_UINT), lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new () {siColId = 5, szName = "ModuleID", siType = (short)(dbCheck.enumColType.COL_TYPE_INT), lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
            };

            List<stHdrOO4Oindex> pTLOG_idx = new List<stHdrOO4Oindex>();

            // lKeyLen is 5 × 10 = 50, even though Date has lPrec 1 and ModuleID has lPrec 5. Key
            // length is counted at 10 per field whatever the column type.
            pTLOG_idx.Add(new stHdrOO4Oindex { szTableName = "PTLOG", siIdxId = 1, szName = "PTLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen =50, siColIdxId = [1, 2, 3, 4, 5]});
            // The key order is User (3) then Date (2), which reverses the column order. siColIdxId
            // lists fields in key order, not column order.
            pTLOG_idx.Add(new stHdrOO4Oindex { szTableName = "PTLOG", siIdxId = 2, szName = "PTLOG_USERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = [3, 2] });

            this.PTLOG_idx = pTLOG_idx;

            // The last column ends at 48, so lRecSize is 48 + 2 = 50. The primary index is first
            // in the list, so siPrimaryIdx is 0.
            PTLOG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTLOG",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTLOG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTLOG_idx
            };
        }
    }
}
