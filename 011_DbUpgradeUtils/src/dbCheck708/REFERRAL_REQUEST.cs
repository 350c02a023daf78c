/*
 * Describes the REFERRAL_REQUEST table as 19 column records with byte offsets, two index records
 * and a header that links them, all filled with literal values in the constructor. The columns are
 * built first, then the indexes, then the header that references both lists. GetTableDefn hands
 * that header to callers. The offsets follow the same spacing as the REFERRAL definition: each
 * column begins 2 bytes after the previous one ends. The record size is the last column's end plus
 * that same 2-byte step.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    // REFERRAL_REQUEST - Generated Database Table Definition

    public class REFERRAL_REQUEST
    {
        #region Column Definition

        /// <summary>
        /// Column records in siColId order, 1 through 19. This same list instance becomes the
        /// header's pColumn, so edits inside the list show through the header. Replacing the
        /// property later does not change the header.
        /// </summary>
        public List<stHdrOO4Ocol> REFERRAL_REQUEST_col { get; set; }
        #endregion

        #region Index Definition

        /// <summary>
        /// Two index records: the primary key on column 1, and a second unique entry that lists no
        /// key columns. The instance is shared with the header's pIndex, so the header's siNumIdx
        /// of 2 has to track this list's count by hand.
        /// </summary>
        public List<stHdrOO4Oindex> REFERRAL_REQUEST_idx { get; set; }
        #endregion

        #region Table Definition

        /// <summary>
        /// Header whose siNumCol 19 and siNumIdx 2 match the list counts. Its lRecSize of 2649 is
        /// the last column's lEndPos of 2647 plus 2. These are literals, so any change to the lists
        /// needs them updated as well.
        /// </summary>
        public stHdrOO4Otbl REFERRAL_REQUEST_tab { get; set; }
        #endregion

        #region Access method GetTableDefn

        /// <summary>
        /// Returns the header instance itself, not a copy: either the one the constructor built or
        /// whatever was later assigned to REFERRAL_REQUEST_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return REFERRAL_REQUEST_tab; }
        #endregion

        #region Constructor

        /// <summary>
        /// The order of steps matters. The header initialiser reads both list properties, so it
        /// must run after they are assigned; otherwise it would store null references for pColumn
        /// and pIndex.
        /// </summary>
        public REFERRAL_REQUEST()
        {
            // For every entry, lEndPos = lBegPos + lMaxLen, and the next lBegPos is 2 higher.
            // siType 1 and 96 entries use lMaxLen = lPrec + 1 (255 becomes 256, and 6 becomes 7).
            // siType 2 and siType 12 entries use lMaxLen 8. The single siType 112 entry, NOTE, has
            // lPrec 1 and lMaxLen 484.
            REFERRAL_REQUEST_col = new List<stHdrOO4Ocol>
            {
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    // Worked offsets: Id spans 0 to 8, dorbeTixApiLogId 10 to 18, ExternalId 20 to
                    // 276 (20 + 256), and CreateDateTime 278 to 286. NOTE starts at 1647 and ends
                    // at 2131 (1647 + 484). Source, the last column, ends at 2647, and adding 2
                    // gives the header's lRecSize of 2649.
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
                    ,szName = "Status"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 288
                    ,lEndPos = 544
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 6
                    ,szName = "ReferrerRequestId"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 546
                    ,lEndPos = 554
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 7
                    ,szName = "PatientRequestId"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 556
                    ,lEndPos = 564
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 8
                    ,szName = "AssignedUser"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 566
                    ,lEndPos = 574
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 9
                    ,szName = "AssignedUGroup"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 576
                    ,lEndPos = 583
                    ,lMaxLen = 7
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 10
                    ,szName = "PtRefer"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 585
                    ,lEndPos = 593
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 11
                    ,szName = "Type"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 595
                    ,lEndPos = 851
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 12
                    ,szName = "Category"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 853
                    ,lEndPos = 1109
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 13
                    ,szName = "Priority"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 1111
                    ,lEndPos = 1367
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 14
                    ,szName = "RequestDateTime"
                    ,siType = 12
                    ,lPrec = 1
                    ,lBegPos = 1369
                    ,lEndPos = 1377
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 15
                    ,szName = "ExpirationDateTime"
                    ,siType = 12
                    ,lPrec = 1
                    ,lBegPos = 1379
                    ,lEndPos = 1387
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 16
                    ,szName = "Reason"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 1389
                    ,lEndPos = 1645
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 17
                    ,szName = "NOTE"
                    ,siType = 112
                    ,lPrec = 1
                    ,lBegPos = 1647
                    ,lEndPos = 2131
                    ,lMaxLen = 484
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 18
                    ,szName = "ExternalIdType"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 2133
                    ,lEndPos = 2389
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 19
                    ,szName = "Source"
                    ,siType = 1
                    ,lPrec = 255
                    ,lBegPos = 2391
                    ,lEndPos = 2647
                    ,lMaxLen = 256
                },
                // -------------------------------------------------------------------------
            };
            // The primary entry keys on siColId 1 (Id), with lKeyLen 10 taken from that column's
            // lPrec rather than its lMaxLen of 8. The second entry has siPrimary 0 and siUnique 1
            // but no key columns: siFldsInKey 0, lKeyLen 0 and an empty siColIdxId array. Code
            // that walks siColIdxId therefore finds nothing for it, rather than a null array. The
            // primary entry sits at list position 0, which equals the header's siPrimaryIdx.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // -------------------------------------------------------------------------
            indexList.Add (new stHdrOO4Oindex()
            {
                szTableName = "REFERRAL_REQUEST"
                ,siIdxId = 1
                ,szName = "REFERRAL_REQUEST_PRIMARY"
                ,siPrimary = 1
                ,siUnique = 1
                ,siFldsInKey = 1
                ,lKeyLen = 10
                ,siColIdxId = new short[] {1}
            });
            // -------------------------------------------------------------------------
            indexList.Add (new stHdrOO4Oindex()
            {
                szTableName = "REFERRAL_REQUEST"
                ,siIdxId = 2
                ,szName = "SYS_IL0000874759C00017$$"
                ,siPrimary = 0
                ,siUnique = 1
                ,siFldsInKey = 0
                ,lKeyLen = 0
                ,siColIdxId = new short[0] 
            });
            // -------------------------------------------------------------------------
            REFERRAL_REQUEST_idx = indexList;
            // -------------------------------------------------------------------------
            REFERRAL_REQUEST_tab = new stHdrOO4Otbl()
            {
                szTableName = "REFERRAL_REQUEST"
                ,siNumCol = 19
                ,lRecSize = 2649
                ,lBufSize = 2702
                ,pColumn = REFERRAL_REQUEST_col
                ,siNumIdx = 2
                ,siPrimaryIdx = 0
                ,pIndex = REFERRAL_REQUEST_idx
            };
            // -------------------------------------------------------------------------
        }

        #endregion
    }
}
