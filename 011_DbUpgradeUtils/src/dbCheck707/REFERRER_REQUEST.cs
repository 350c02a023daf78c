/*
 * Describes a table named REFERRER_REQUEST. The constructor fills 20 column entries, then two
 * index entries, then the header that holds both lists and their counts; GetTableDefn returns that
 * header. The lists must exist before the header is built, because the header takes each list
 * instance from its property at that moment.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class REFERRER_REQUEST
    {
        /// <summary>
        /// Same List instance as the header's pColumn; edits to entries show through the header,
        /// but a replacement list does not.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> REFERRER_REQUEST_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> REFERRER_REQUEST_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl REFERRER_REQUEST_tab { get; set; }

        /// <summary>
        /// This function exposes the stHdrOO4Otbl object to the client
        /// </summary>
        /// <returns>stHdrOO4Otbl</returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns the stored header without rebuilding it from the column and index lists.
            return REFERRER_REQUEST_tab;
        }

        // Constructor sets up the column list, index list and table objects
        public REFERRER_REQUEST()
        {
            // Every type code 1 column has lPrec 255 and lMaxLen 256, so with the two-byte gap
            // each starts 258 after the one before: LastName at 298, FirstName at 556,
            // StreetAddress at 814. NOTE, type code 112, breaks the pattern with lMaxLen 484 (2878
            // to 3362). Columns 1, 2 and 5 use type code 2, and CreateDateTime uses 12; each of
            // these has lMaxLen 8.
            REFERRER_REQUEST_col = new()
                    {
                        new() {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                        new() {siColId = 2, szName = "axiUmApiLogId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                        new() {siColId = 3, szName = "ExternalId", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256},
                        new() {siColId = 4, szName = "CreateDateTime", siType = 12, lPrec = 1, lBegPos = 278, lEndPos = 286, lMaxLen = 8},
                        new() {siColId = 5, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 288, lEndPos = 296, lMaxLen = 8},
                        new() {siColId = 6, szName = "LastName", siType = 1, lPrec = 255, lBegPos = 298, lEndPos = 554, lMaxLen = 256},
                        new() {siColId = 7, szName = "FirstName", siType = 1, lPrec = 255, lBegPos = 556, lEndPos = 812, lMaxLen = 256},
                        new() {siColId = 8, szName = "StreetAddress", siType = 1, lPrec = 255, lBegPos = 814, lEndPos = 1070, lMaxLen = 256},
                        new() {siColId = 9, szName = "City", siType = 1, lPrec = 255, lBegPos = 1072, lEndPos = 1328, lMaxLen = 256},
                        new() {siColId = 10, szName = "Province", siType = 1, lPrec = 255, lBegPos = 1330, lEndPos = 1586, lMaxLen = 256},
                        new() {siColId = 11, szName = "Postal", siType = 1, lPrec = 255, lBegPos = 1588, lEndPos = 1844, lMaxLen = 256},
                        new() {siColId = 12, szName = "OfficePhone", siType = 1, lPrec = 255, lBegPos = 1846, lEndPos = 2102, lMaxLen = 256},
                        new() {siColId = 13, szName = "ExternalIdType", siType = 1, lPrec = 255, lBegPos = 2104, lEndPos = 2360, lMaxLen = 256},
                        new() {siColId = 14, szName = "Title", siType = 1, lPrec = 255, lBegPos = 2362, lEndPos = 2618, lMaxLen = 256},
                        new() {siColId = 15, szName = "Email", siType = 1, lPrec = 255, lBegPos = 2620, lEndPos = 2876, lMaxLen = 256},
                        new() {siColId = 16, szName = "NOTE", siType = 112, lPrec = 1, lBegPos = 2878, lEndPos = 3362, lMaxLen = 484},
                        new() {siColId = 17, szName = "MiddleName", siType = 1, lPrec = 255, lBegPos = 3364, lEndPos = 3620, lMaxLen = 256},
                        new() {siColId = 18, szName = "Source", siType = 1, lPrec = 255, lBegPos = 3622, lEndPos = 3878, lMaxLen = 256},
                        new() {siColId = 19, szName = "FaxPhone", siType = 1, lPrec = 255, lBegPos = 3880, lEndPos = 4136, lMaxLen = 256},
                        new() {siColId = 20, szName = "AddressOther", siType = 1, lPrec = 255, lBegPos = 4138, lEndPos = 4394, lMaxLen = 256}
                    };

            List<dbCheckShared.stHdrOO4Oindex> indexList = new();
            // Primary, unique, one-field index on Id (siColId 1), with lKeyLen 10 equal to Id's
            // lPrec.
            indexList.Add(new() { szTableName = "REFERRER_REQUEST", siIdxId = 1, szName = "REFERRER_REQUEST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                                   lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // The second unique index lists no key columns, so its field count and key length are
            // zero; the header still counts it in siNumIdx.
            indexList.Add(new() { szTableName = "REFERRER_REQUEST", siIdxId = 2, szName = "SYS_IL0000874754C00016$$", siPrimary =  0, siUnique = 1, siFldsInKey = 0, 
                                   lKeyLen = 0, siColIdxId = new short[] {  } });
            REFERRER_REQUEST_idx = indexList;

            // lRecSize 4396 is the final column's lEndPos, 4394, plus two. siNumCol 20 and
            // siNumIdx 2 are typed in and must be kept equal to the list lengths by hand.
            REFERRER_REQUEST_tab = new()
            { szTableName = "REFERRER_REQUEST", siNumCol = 20, lRecSize = 4396, lBufSize = 4446, 
             pColumn = REFERRER_REQUEST_col, siNumIdx = 2, siPrimaryIdx = 0 , pIndex = REFERRER_REQUEST_idx };
        }

    }
}
