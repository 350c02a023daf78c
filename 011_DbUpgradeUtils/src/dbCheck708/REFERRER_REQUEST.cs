/*
 * Describes the REFERRER_REQUEST table as 20 column records with byte offsets, a two-entry index
 * list and a header that points at both lists, all built from literals in the constructor. The
 * constructor fills the columns, then the indexes, then the header, and GetTableDefn returns that
 * header. Offsets are packed in siColId order with a 2-byte step between columns. Most columns are
 * siType 1 entries of lMaxLen 256, so the record grows in 258-byte steps across most of its
 * length.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    // REFERRER_REQUEST - Generated Database Table Definition

    public class REFERRER_REQUEST
    {
        #region Column Definition

        /// <summary>
        /// Column records in siColId order, 1 through 20. The same instance is stored in the
        /// header's pColumn, so the two stay linked only while this property keeps its original
        /// list.
        /// </summary>
        public List<stHdrOO4Ocol> REFERRER_REQUEST_col { get; set; }
        #endregion

        #region Index Definition

        /// <summary>
        /// Index records: the primary key on column 1 plus a unique entry with no key columns. This
        /// instance is also the header's pIndex. Its count must match the literal siNumIdx of 2.
        /// </summary>
        public List<stHdrOO4Oindex> REFERRER_REQUEST_idx { get; set; }
        #endregion

        #region Table Definition

        /// <summary>
        /// Header whose siNumCol 20 and siNumIdx 2 match the list counts. Its lRecSize of 4396 is
        /// the final column's lEndPos of 4394 plus 2. None of these values are computed, so editing
        /// the lists without them leaves the header inconsistent.
        /// </summary>
        public stHdrOO4Otbl REFERRER_REQUEST_tab { get; set; }
        #endregion

        #region Access method GetTableDefn

        /// <summary>
        /// Returns the stored header object, not a copy, so changes a caller makes to it are seen
        /// by every later caller of GetTableDefn.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return REFERRER_REQUEST_tab; }
        #endregion

        #region Constructor

        /// <summary>
        /// Builds columns, then indexes, then the header. The header must come last because its
        /// initialiser copies the two list references, which would still be null if it ran first.
        /// </summary>
        public REFERRER_REQUEST()
        {
            // Each entry keeps lEndPos = lBegPos + lMaxLen, and the next column starts 2 bytes
            // later. siType 1 entries pair lPrec 255 with lMaxLen 256. siType 2 and siType 12
            // entries use lMaxLen 8. NOTE, the only siType 112 entry, has lPrec 1 and lMaxLen 484.
            // Widening any column shifts all later offsets and lRecSize.
            REFERRER_REQUEST_col = new List<stHdrOO4Ocol>
            {
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    // Worked offsets: Id spans 0 to 8 and dorbeTixApiLogId 10 to 18. ExternalId
                    // runs from 20 to 276 (20 + 256), and Referral from 288 to 296. NOTE runs from
                    // 2878 to 3362 (2878 + 484). AddressOther, the last column, runs from 4138 to
                    // 4394.
                    siColId = 1
                    ,szName = "Id"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 0
                    ,lEndPos = 8
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 2
                    ,szName = "dorbeTixApiLogId"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 10
                    ,lEndPos = 18
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 3
                    ,szName = "ExternalId"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 20
                    ,lEndPos = 276
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 4
                    ,szName = "CreateDateTime"
                    ,siType = 12
                    ,lPrec = 1
                    ,lBegPos = 278
                    ,lEndPos = 286
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 5
                    ,szName = "Referral"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 288
                    ,lEndPos = 296
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 6
                    ,szName = "LastName"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 298
                    ,lEndPos = 554
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 7
                    ,szName = "FirstName"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 556
                    ,lEndPos = 812
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 8
                    ,szName = "StreetAddress"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 814
                    ,lEndPos = 1070
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 9
                    ,szName = "City"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 1072
                    ,lEndPos = 1328
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 10
                    ,szName = "Province"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 1330
                    ,lEndPos = 1586
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 11
                    ,szName = "Postal"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 1588
                    ,lEndPos = 1844
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 12
                    ,szName = "OfficePhone"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 1846
                    ,lEndPos = 2102
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 13
                    ,szName = "ExternalIdType"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 2104
                    ,lEndPos = 2360
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 14
                    ,szName = "Title"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 2362
                    ,lEndPos = 2618
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 15
                    ,szName = "Email"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 2620
                    ,lEndPos = 2876
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 16
                    ,szName = "NOTE"
                    ,siType = 112
                    ,lPrec = 1
                    ,lBegPos = 2878
                    ,lEndPos = 3362
                    ,lMaxLen = 484
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 17
                    ,szName = "MiddleName"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 3364
                    ,lEndPos = 3620
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 18
                    ,szName = "Source"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 3622
                    ,lEndPos = 3878
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 19
                    ,szName = "FaxPhone"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 3880
                    ,lEndPos = 4136
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 20
                    ,szName = "AddressOther"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 4138
                    ,lEndPos = 4394
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
            };
            // The primary entry keys on siColId 1 (Id), with lKeyLen 10, which is that column's
            // lPrec. The second entry is unique but not primary and carries no key: siFldsInKey 0,
            // lKeyLen 0 and an empty siColIdxId array rather than null. Because the primary entry
            // is added first, its list position of 0 equals the header's siPrimaryIdx, while its
            // siIdxId is 1.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // -------------------------------------------------------------------------
            indexList.Add (new stHdrOO4Oindex()
            {
                szTableName = "REFERRER_REQUEST"
                ,siIdxId = 1
                ,szName = "REFERRER_REQUEST_PRIMARY"
                ,siPrimary = 1
                ,siUnique = 1
                ,siFldsInKey = 1
                ,lKeyLen = 10
                ,siColIdxId = new short[] {1}
            });
            // -------------------------------------------------------------------------
            indexList.Add (new stHdrOO4Oindex()
            {
                szTableName = "REFERRER_REQUEST"
                ,siIdxId = 2
                ,szName = "SYS_IL0000874754C00016$$"
                ,siPrimary = 0
                ,siUnique = 1
                ,siFldsInKey = 0
                ,lKeyLen = 0
                ,siColIdxId = new short[0] 
            });
            // -------------------------------------------------------------------------
            REFERRER_REQUEST_idx = indexList;
            // -------------------------------------------------------------------------
            REFERRER_REQUEST_tab = new stHdrOO4Otbl()
            {
                szTableName = "REFERRER_REQUEST"
                ,siNumCol = 20
                ,lRecSize = 4396
                ,lBufSize = 4446
                ,pColumn = REFERRER_REQUEST_col
                ,siNumIdx = 2
                ,siPrimaryIdx = 0
                ,pIndex = REFERRER_REQUEST_idx
            };
            // -------------------------------------------------------------------------
        }

        #endregion
    }
}
