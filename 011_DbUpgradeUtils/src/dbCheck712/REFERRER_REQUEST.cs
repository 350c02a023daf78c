/*
 * Builds a fixed description of the REFERRER_REQUEST table: 20 columns with byte ranges, a primary
 * key on Id, and a header referencing both lists. Its first four columns have the same names,
 * types and positions as REFERRAL_REQUEST's. The constructor fills columns, then the index, then
 * the header, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class REFERRER_REQUEST
    {
        public List<stHdrOO4Ocol> REFERRER_REQUEST_col { get; set; }
        public List<stHdrOO4Oindex> REFERRER_REQUEST_idx { get; set; }
        /// <summary>
        /// Holds the same list objects as the two properties above. Replacing either property after
        /// construction does not update this header.
        /// </summary>
        public stHdrOO4Otbl REFERRER_REQUEST_tab { get; set; }

        /// <summary>
        /// Returns the constructor's header, not a fresh copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return REFERRER_REQUEST_tab;
        }

        public REFERRER_REQUEST()
        {
            // Each column spans lBegPos to lBegPos + lMaxLen, and the next column starts two bytes
            // after. Referral is siType 2 and takes 8 bytes, from 288 to 296. Every siType 1
            // column here has lPrec 255 and takes 256 bytes. NOTE takes a fixed 484 bytes, from
            // 2878 to 3362, so MiddleName starts at 3364. Resizing any column shifts all later
            // positions and lRecSize.
            REFERRER_REQUEST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "axiUmApiLogId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "ExternalId", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 4, szName = "CreateDateTime", siType = 12, lPrec = 1, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 288, lEndPos = 296, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "LastName", siType = 1, lPrec = 255, lBegPos = 298, lEndPos = 554, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 7, szName = "FirstName", siType = 1, lPrec = 255, lBegPos = 556, lEndPos = 812, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 8, szName = "StreetAddress", siType = 1, lPrec = 255, lBegPos = 814, lEndPos = 1070, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 9, szName = "City", siType = 1, lPrec = 255, lBegPos = 1072, lEndPos = 1328, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 10, szName = "Province", siType = 1, lPrec = 255, lBegPos = 1330, lEndPos = 1586, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 11, szName = "Postal", siType = 1, lPrec = 255, lBegPos = 1588, lEndPos = 1844, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 12, szName = "OfficePhone", siType = 1, lPrec = 255, lBegPos = 1846, lEndPos = 2102, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 13, szName = "ExternalIdType", siType = 1, lPrec = 255, lBegPos = 2104, lEndPos = 2360, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 14, szName = "Title", siType = 1, lPrec = 255, lBegPos = 2362, lEndPos = 2618, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 15, szName = "Email", siType = 1, lPrec = 255, lBegPos = 2620, lEndPos = 2876, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 16, szName = "NOTE", siType = 112, lPrec = 1, lBegPos = 2878, lEndPos = 3362, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 17, szName = "MiddleName", siType = 1, lPrec = 255, lBegPos = 3364, lEndPos = 3620, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 18, szName = "Source", siType = 1, lPrec = 255, lBegPos = 3622, lEndPos = 3878, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 19, szName = "FaxPhone", siType = 1, lPrec = 255, lBegPos = 3880, lEndPos = 4136, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 20, szName = "AddressOther", siType = 1, lPrec = 255, lBegPos = 4138, lEndPos = 4394, lMaxLen = 256 }
            };

            var idxList = new List<stHdrOO4Oindex>();
            // { 1 } is a siColId and selects Id. lKeyLen 10 matches Id's lPrec, not its 8-byte
            // lMaxLen.
            idxList.Add(new stHdrOO4Oindex { szTableName = "REFERRER_REQUEST", siIdxId = 1, szName = "REFERRER_REQUEST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            REFERRER_REQUEST_idx = idxList;

            // Assigned last so pColumn and pIndex get the populated lists rather than null.
            // siNumCol 20 and siNumIdx 1 mirror the list counts by hand. lRecSize 4396 is
            // AddressOther's lEndPos 4394 plus two. lBufSize is a separate literal, and
            // siPrimaryIdx 0 matches the key's position in pIndex.
            REFERRER_REQUEST_tab = new stHdrOO4Otbl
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
