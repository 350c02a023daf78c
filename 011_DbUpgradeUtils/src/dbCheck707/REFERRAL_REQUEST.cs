/*
 * Describes a table named REFERRAL_REQUEST in the same shape as REFERRAL: 19 column entries with
 * type codes and byte ranges, two index entries, and a header built last from both lists, which
 * GetTableDefn returns as it is.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class REFERRAL_REQUEST
    {
        /// <summary>
        /// Shared by reference with the header's pColumn; reassigning this property after
        /// construction does not update the header.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> REFERRAL_REQUEST_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> REFERRAL_REQUEST_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl REFERRAL_REQUEST_tab { get; set; }

        /// <summary>
        /// This function exposes the stHdrOO4Otbl object to the client
        /// </summary>
        /// <returns>stHdrOO4Otbl</returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Nothing is rebuilt here; the result is whatever REFERRAL_REQUEST_tab last held,
            // including a value set by a caller.
            return REFERRAL_REQUEST_tab;
        }

        // Constructor sets up the column list, index list and table objects
        public REFERRAL_REQUEST()
        {
            // Positions follow lEndPos = lBegPos + lMaxLen, with a two-byte gap before the next
            // column: ExternalId starts at 20, has lMaxLen 256 and ends at 276, so CreateDateTime
            // starts at 278. Type code 1 gets lMaxLen lPrec + 1 (255 gives 256). Codes 2 and 12
            // get 8, and code 112 (NOTE) gets 484 with lPrec 1, running from 1647 to 2131.
            REFERRAL_REQUEST_col = new()
                    {
                        new() {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                        new() {siColId = 2, szName = "axiUmApiLogId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                        new() {siColId = 3, szName = "ExternalId", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256},
                        new() {siColId = 4, szName = "CreateDateTime", siType = 12, lPrec = 1, lBegPos = 278, lEndPos = 286, lMaxLen = 8},
                        new() {siColId = 5, szName = "Status", siType = 1, lPrec = 255, lBegPos = 288, lEndPos = 544, lMaxLen = 256},
                        new() {siColId = 6, szName = "ReferrerRequestId", siType = 2, lPrec = 10, lBegPos = 546, lEndPos = 554, lMaxLen = 8},
                        new() {siColId = 7, szName = "PatientRequestId", siType = 2, lPrec = 10, lBegPos = 556, lEndPos = 564, lMaxLen = 8},
                        new() {siColId = 8, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 566, lEndPos = 574, lMaxLen = 8},
                        new() {siColId = 9, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 576, lEndPos = 583, lMaxLen = 7},
                        new() {siColId = 10, szName = "PtRefer", siType = 2, lPrec = 10, lBegPos = 585, lEndPos = 593, lMaxLen = 8},
                        new() {siColId = 11, szName = "Type", siType = 1, lPrec = 255, lBegPos = 595, lEndPos = 851, lMaxLen = 256},
                        new() {siColId = 12, szName = "Category", siType = 1, lPrec = 255, lBegPos = 853, lEndPos = 1109, lMaxLen = 256},
                        new() {siColId = 13, szName = "Priority", siType = 1, lPrec = 255, lBegPos = 1111, lEndPos = 1367, lMaxLen = 256},
                        new() {siColId = 14, szName = "RequestDateTime", siType = 12, lPrec = 1, lBegPos = 1369, lEndPos = 1377, lMaxLen = 8},
                        new() {siColId = 15, szName = "ExpirationDateTime", siType = 12, lPrec = 1, lBegPos = 1379, lEndPos = 1387, lMaxLen = 8},
                        new() {siColId = 16, szName = "Reason", siType = 1, lPrec = 255, lBegPos = 1389, lEndPos = 1645, lMaxLen = 256},
                        new() {siColId = 17, szName = "NOTE", siType = 112, lPrec = 1, lBegPos = 1647, lEndPos = 2131, lMaxLen = 484},
                        new() {siColId = 18, szName = "ExternalIdType", siType = 1, lPrec = 255, lBegPos = 2133, lEndPos = 2389, lMaxLen = 256},
                        new() {siColId = 19, szName = "Source", siType = 1, lPrec = 255, lBegPos = 2391, lEndPos = 2647, lMaxLen = 256}
                    };

            List<dbCheckShared.stHdrOO4Oindex> indexList = new();
            // The primary index keys on column 1 (Id), with lKeyLen 10 matching Id's lPrec.
            indexList.Add(new() { szTableName = "REFERRAL_REQUEST", siIdxId = 1, szName = "REFERRAL_REQUEST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                                   lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This second unique index lists no key columns, so siFldsInKey and lKeyLen are zero
            // and siColIdxId is empty; it still counts toward siNumIdx.
            indexList.Add(new() { szTableName = "REFERRAL_REQUEST", siIdxId = 2, szName = "SYS_IL0000874759C00017$$", siPrimary =  0, siUnique = 1, siFldsInKey = 0, 
                                   lKeyLen = 0, siColIdxId = new short[] {  } });
            REFERRAL_REQUEST_idx = indexList;

            // siNumCol 19 and siNumIdx 2 are literals that must match the list lengths. lRecSize
            // 2649 is the last lEndPos, 2647, plus two, and siPrimaryIdx 0 is the primary entry's
            // position in pIndex.
            REFERRAL_REQUEST_tab = new()
            { szTableName = "REFERRAL_REQUEST", siNumCol = 19, lRecSize = 2649, lBufSize = 2702, 
             pColumn = REFERRAL_REQUEST_col, siNumIdx = 2, siPrimaryIdx = 0 , pIndex = REFERRAL_REQUEST_idx };
        }

    }
}
