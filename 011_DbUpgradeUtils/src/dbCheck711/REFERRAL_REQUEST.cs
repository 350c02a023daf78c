/*
 * Describes the REFERRAL_REQUEST table's layout as literal data, in the same three-part shape as
 * the other table classes. The constructor builds 19 column descriptors, then one primary index on
 * Id, then a table descriptor that points at both lists. GetTableDefn returns that table
 * descriptor. The offsets, sizes and counts depend on each other, so editing one column means
 * recalculating every later position and the record size.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    /// <summary>
    /// No state beyond the three properties. Each instance builds its own lists on construction.
    /// </summary>
    public class REFERRAL_REQUEST {
        /// <summary>
        /// Nineteen entries with siColId 1 to 19 in list order. Most text columns are siType 1 with
        /// lPrec 255 and lMaxLen 256, so each one takes 256 bytes of the record plus the two-byte
        /// gap before the next column.
        /// </summary>
        public List<stHdrOO4Ocol> REFERRAL_REQUEST_col { get; set; }
        /// <summary>
        /// One entry only, matching siNumIdx 1 in the table descriptor.
        /// </summary>
        public List<stHdrOO4Oindex> REFERRAL_REQUEST_idx { get; set; }

        /// <summary>
        /// Set at the end of the constructor and holding the same list references as the two
        /// properties above.
        /// </summary>
        public stHdrOO4Otbl REFERRAL_REQUEST_tab { get; set; }

        /// <summary>
        /// Returns the stored descriptor as is, with no copying or checking of its own.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn ()
        {
            return REFERRAL_REQUEST_tab;
        }
        /// <summary>
        /// The order of the steps matters. The table descriptor reads both list properties, so it
        /// has to come after them or it would hold nulls.
        /// </summary>
        public REFERRAL_REQUEST() 
        {
            // Each lEndPos is lBegPos plus lMaxLen, and the next lBegPos is that plus two. For
            // example, ExternalId spans 20 to 276 (20 + 256), so CreateDateTime starts at 278.
            REFERRAL_REQUEST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {
                    // Every siType 2 column here pairs lPrec 10 with lMaxLen 8. siType 12 columns
                    // use lPrec 1 with lMaxLen 8. The single siType 112 column, NOTE, uses lPrec 1
                    // with lMaxLen 484, spanning 1647 to 2131.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "axiUmApiLogId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "ExternalId",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 20,
                    lEndPos = 276,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "CreateDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 278,
                    lEndPos = 286,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "Status",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 288,
                    lEndPos = 544,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "ReferrerRequestId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 546,
                    lEndPos = 554,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "PatientRequestId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 556,
                    lEndPos = 564,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "AssignedUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 566,
                    lEndPos = 574,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "AssignedUGroup",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 576,
                    lEndPos = 583,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "PtRefer",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 585,
                    lEndPos = 593,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 11,
                    szName = "Type",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 595,
                    lEndPos = 851,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 12,
                    szName = "Category",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 853,
                    lEndPos = 1109,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 13,
                    szName = "Priority",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 1111,
                    lEndPos = 1367,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 14,
                    szName = "RequestDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 1369,
                    lEndPos = 1377,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 15,
                    szName = "ExpirationDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 1379,
                    lEndPos = 1387,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 16,
                    szName = "Reason",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 1389,
                    lEndPos = 1645,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 17,
                    szName = "NOTE",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 1647,
                    lEndPos = 2131,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol() {
                    siColId = 18,
                    szName = "ExternalIdType",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2133,
                    lEndPos = 2389,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 19,
                    szName = "Source",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2391,
                    lEndPos = 2647,
                    lMaxLen = 256
                }
            };
            // The key covers siColId 1, the Id column. lKeyLen 10 equals Id's lPrec, not its
            // lMaxLen of 8.
            REFERRAL_REQUEST_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex() {
                    // Must match the table descriptor's szTableName; the two are separate
                    // literals.
                    szTableName = "REFERRAL_REQUEST",
                    siIdxId = 1,
                    szName = "REFERRAL_REQUEST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {
                        1
                    }
                }
            };

            // lRecSize 2649 is Source's lEndPos of 2647 plus two. siNumCol 19 and siNumIdx 1 are
            // hand counts of the lists. siPrimaryIdx 0 is the list position of the primary index.
            // lBufSize 2702 is a separate literal, 53 above lRecSize, and is not computed here.
            REFERRAL_REQUEST_tab = new stHdrOO4Otbl() {
                szTableName = "REFERRAL_REQUEST",
                siNumCol = 19,
                lRecSize = 2649,
                lBufSize = 2702,
                pColumn = REFERRAL_REQUEST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REFERRAL_REQUEST_idx
            };
        }
    }
}
