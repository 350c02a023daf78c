/*
 * Builds the in-memory definition of the REFERRAL_REQUEST table for the 713 check set: 19 column
 * descriptors with type codes, precisions and byte spans, one primary index on the first column,
 * and a table header pointing at both lists. The constructor builds columns, then the index, then
 * the header, and GetTableDefn returns that header. The layout is hard-coded, so the column count
 * and record size in the header must be updated by hand whenever a column changes.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// REFERRAL_REQUEST - Table Definition (713)
    /// </summary>
    public class REFERRAL_REQUEST
        {
        /// <summary>
        /// Column descriptors in record order. siColId is 1-based, and the //n markers give
        /// zero-based list positions.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> REFERRAL_REQUEST_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> REFERRAL_REQUEST_idx { get; set; }
        /// <summary>
        /// Header that shares the column and index lists assigned just before it in the
        /// constructor.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl REFERRAL_REQUEST_tab { get; set; }

        /// <summary>
        /// Hands out the single shared header instance; callers that modify it affect each other.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return REFERRAL_REQUEST_tab;
        }

        public REFERRAL_REQUEST()
        {
            // Spans step by lMaxLen plus a two-byte gap. siType 1 columns with lPrec 255 take 256
            // bytes, as with ExternalId at 20 to 276. siType 2 and siType 12 columns take 8 bytes.
            // NOTE (siType 112) takes 484 bytes despite lPrec 1, running from 1647 to 2131.
            REFERRAL_REQUEST_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {

            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, //0
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "axiUmApiLogId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, //1
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "ExternalId", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 }, //2
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "CreateDateTime", siType = 12, lPrec = 1, lBegPos = 278, lEndPos = 286, lMaxLen = 8 }, //3
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Status", siType = 1, lPrec = 255, lBegPos = 288, lEndPos = 544, lMaxLen = 256 }, //4
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "ReferrerRequestId", siType = 2, lPrec = 10, lBegPos = 546, lEndPos = 554, lMaxLen = 8 }, //5
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "PatientRequestId", siType = 2, lPrec = 10, lBegPos = 556, lEndPos = 564, lMaxLen = 8 }, //6
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 566, lEndPos = 574, lMaxLen = 8 }, //7
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 576, lEndPos = 583, lMaxLen = 7 }, //8
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "PtRefer", siType = 2, lPrec = 10, lBegPos = 585, lEndPos = 593, lMaxLen = 8 }, //9
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Type", siType = 1, lPrec = 255, lBegPos = 595, lEndPos = 851, lMaxLen = 256 }, //10
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "Category", siType = 1, lPrec = 255, lBegPos = 853, lEndPos = 1109, lMaxLen = 256 }, //11
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "Priority", siType = 1, lPrec = 255, lBegPos = 1111, lEndPos = 1367, lMaxLen = 256 }, //12
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "RequestDateTime", siType = 12, lPrec = 1, lBegPos = 1369, lEndPos = 1377, lMaxLen = 8 }, //13
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "ExpirationDateTime", siType = 12, lPrec = 1, lBegPos = 1379, lEndPos = 1387, lMaxLen = 8 }, //14
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "Reason", siType = 1, lPrec = 255, lBegPos = 1389, lEndPos = 1645, lMaxLen = 256 }, //15
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "NOTE", siType = 112, lPrec = 1, lBegPos = 1647, lEndPos = 2131, lMaxLen = 484 }, //16
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "ExternalIdType", siType = 1, lPrec = 255, lBegPos = 2133, lEndPos = 2389, lMaxLen = 256 }, //17
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "Source", siType = 1, lPrec = 255, lBegPos = 2391, lEndPos = 2647, lMaxLen = 256 } //18
            };

            REFERRAL_REQUEST_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex hldIdx = null;

            // The key is the single column with siColId 1 (Id). lKeyLen 10 matches that column's
            // lPrec rather than its 8-byte span.
            hldIdx = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "REFERRAL_REQUEST", siIdxId = 1, szName = "REFERRAL_REQUEST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } };
            REFERRAL_REQUEST_idx.Add(hldIdx);

            // lRecSize is 2647 + 2 = 2649, the last lEndPos plus the two-byte step. siNumCol 19
            // must equal the number of entries in the column list. siPrimaryIdx 0 is the position
            // of the only index in pIndex. lBufSize 2702 is a literal and is not computed here.
            REFERRAL_REQUEST_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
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
