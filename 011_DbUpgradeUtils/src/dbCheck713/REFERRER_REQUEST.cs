/*
 * Builds the in-memory definition of the REFERRER_REQUEST table for the 713 check set: 20 column
 * descriptors, a single-column primary index, and a header that references both lists. Its first
 * four column descriptors are identical to those of REFERRAL_REQUEST. It also carries a Referral
 * column laid out as an 8-byte siType 2 field, like the key of the REFERRAL table. The constructor
 * must fill the lists before creating the header, which captures them by reference, and
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// REFERRER_REQUEST - Table Definition (713)
    /// </summary>
    public class REFERRER_REQUEST
        {
        /// <summary>
        /// Column descriptors in record order. siColId counts from 1, and the //n markers count
        /// list positions from 0.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> REFERRER_REQUEST_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> REFERRER_REQUEST_idx { get; set; }
        /// <summary>
        /// Header assigned last; its pColumn and pIndex are the same list objects as the two
        /// properties above, so the header reflects any later edits made to those lists.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl REFERRER_REQUEST_tab { get; set; }

        /// <summary>
        /// Returns the one header instance built by the constructor, shared by every caller.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return REFERRER_REQUEST_tab;
        }

        public REFERRER_REQUEST()
        {
            // Most columns are siType 1 with lPrec 255, so each takes 256 bytes plus a two-byte
            // gap; for example, LastName runs from 298 to 554 and FirstName starts at 556. NOTE
            // (siType 112) takes 484 bytes, from 2878 to 3362. The siType 2 and siType 12 columns
            // take 8 bytes each.
            REFERRER_REQUEST_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {

            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, //0
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "axiUmApiLogId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, //1
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "ExternalId", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 }, //2
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "CreateDateTime", siType = 12, lPrec = 1, lBegPos = 278, lEndPos = 286, lMaxLen = 8 }, //3
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 288, lEndPos = 296, lMaxLen = 8 }, //4
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "LastName", siType = 1, lPrec = 255, lBegPos = 298, lEndPos = 554, lMaxLen = 256 }, //5
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "FirstName", siType = 1, lPrec = 255, lBegPos = 556, lEndPos = 812, lMaxLen = 256 }, //6
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "StreetAddress", siType = 1, lPrec = 255, lBegPos = 814, lEndPos = 1070, lMaxLen = 256 }, //7
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "City", siType = 1, lPrec = 255, lBegPos = 1072, lEndPos = 1328, lMaxLen = 256 }, //8
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Province", siType = 1, lPrec = 255, lBegPos = 1330, lEndPos = 1586, lMaxLen = 256 }, //9
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Postal", siType = 1, lPrec = 255, lBegPos = 1588, lEndPos = 1844, lMaxLen = 256 }, //10
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "OfficePhone", siType = 1, lPrec = 255, lBegPos = 1846, lEndPos = 2102, lMaxLen = 256 }, //11
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "ExternalIdType", siType = 1, lPrec = 255, lBegPos = 2104, lEndPos = 2360, lMaxLen = 256 }, //12
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "Title", siType = 1, lPrec = 255, lBegPos = 2362, lEndPos = 2618, lMaxLen = 256 }, //13
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "Email", siType = 1, lPrec = 255, lBegPos = 2620, lEndPos = 2876, lMaxLen = 256 }, //14
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "NOTE", siType = 112, lPrec = 1, lBegPos = 2878, lEndPos = 3362, lMaxLen = 484 }, //15
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "MiddleName", siType = 1, lPrec = 255, lBegPos = 3364, lEndPos = 3620, lMaxLen = 256 }, //16
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "Source", siType = 1, lPrec = 255, lBegPos = 3622, lEndPos = 3878, lMaxLen = 256 }, //17
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "FaxPhone", siType = 1, lPrec = 255, lBegPos = 3880, lEndPos = 4136, lMaxLen = 256 }, //18
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "AddressOther", siType = 1, lPrec = 255, lBegPos = 4138, lEndPos = 4394, lMaxLen = 256 } //19
            };

            REFERRER_REQUEST_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex hldIdx = null;

            // Single-field key on siColId 1 (Id). lKeyLen 10 is that column's lPrec, not its
            // 8-byte lMaxLen.
            hldIdx = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "REFERRER_REQUEST", siIdxId = 1, szName = "REFERRER_REQUEST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } };
            REFERRER_REQUEST_idx.Add(hldIdx);

            // lRecSize is 4394 + 2 = 4396, the end of AddressOther plus the two-byte step.
            // siNumCol 20 and siNumIdx 1 are literals kept equal to the list counts. siPrimaryIdx
            // 0 points at the first and only entry of pIndex. lBufSize 4446 is set directly and is
            // not derived in this code.
            REFERRER_REQUEST_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "REFERRER_REQUEST",
                siNumCol = 20,
                lRecSize = 4396,
                lBufSize = 4446,
                pColumn = REFERRER_REQUEST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REFERRER_REQUEST_idx
            };
        }

    }
}
