/*
 * Builds, in its constructor, a fixed description of the ERXOPT table: a list of 17 column records
 * with byte offsets, one primary-key index over the first column, and a table record that points
 * at both lists. Nothing is read or computed at run time. Every size and offset is a literal, and
 * they fit together by the arithmetic traced below. GetTableDefn returns the table record. Its
 * pColumn and pIndex are the same list objects exposed through ERXOPT_col and ERXOPT_idx, so
 * adding to either list is also seen through the table record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ERXOPT
    {
        /// <summary>
        /// Column layout in siColId order, and the same list that ERXOPT_tab.pColumn holds.
        /// Assigning a new list here later leaves pColumn pointing at the old one.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> ERXOPT_col { get; set;}
        public List<dbCheckShared.stHdrOO4Oindex> ERXOPT_idx { get; set;}
        public dbCheckShared.stHdrOO4Otbl ERXOPT_tab { get; set;}

        /// <summary>
        /// Returns whatever ERXOPT_tab holds at the time of the call. That is the record built by
        /// the constructor unless a caller has assigned the property since.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ERXOPT_tab;
        }

        public ERXOPT()
        {
            // Offsets chain with a 2-byte gap: each lEndPos is lBegPos plus lMaxLen, and the next
            // lBegPos is that end plus 2. For example, PracticeName runs 0 + 256 = 256 and
            // RcopiaUsername starts at 258. Inserting or resizing a column shifts every later
            // lBegPos, every later lEndPos and lRecSize.
            ERXOPT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    // Entries with siType 1 have an lMaxLen one more than lPrec (255 gives 256, 24
                    // gives 25). The siType 2 and 12 entries are 8 bytes whatever their lPrec.
                    siColId = 1, szName = "PracticeName", siType = 1, lPrec = 255, lBegPos =  0, lEndPos = 256, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 2, szName = "RcopiaUsername", siType = 1, lPrec = 255, lBegPos =  258, lEndPos = 514, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 3, szName = "VendorName", siType = 1, lPrec = 255, lBegPos =  516, lEndPos = 772, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 4, szName = "VendorPassword", siType = 1, lPrec = 255, lBegPos =  774, lEndPos = 1030, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 5, szName = "ANSPrimaryURL", siType = 1, lPrec = 255, lBegPos =  1032, lEndPos = 1288, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 6, szName = "ANSSecondaryURL", siType = 1, lPrec = 255, lBegPos =  1290, lEndPos = 1546, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 7, szName = "LastANSDateTime", siType = 12, lPrec = 1, lBegPos =  1548, lEndPos = 1556, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 8, szName = "LastANSResult", siType = 2, lPrec = 5, lBegPos =  1558, lEndPos = 1566, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 9, szName = "WebBrowserURL", siType = 1, lPrec = 255, lBegPos =  1568, lEndPos = 1824, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 10, szName = "EngineUploadURL", siType = 1, lPrec = 255, lBegPos =  1826, lEndPos = 2082, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 11, szName = "EngineDownloadURL", siType = 1, lPrec = 255, lBegPos =  2084, lEndPos = 2340, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 12, szName = "URLCacheDateTime", siType = 12, lPrec = 1, lBegPos =  2342, lEndPos = 2350, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 13, szName = "WebBrowserCache", siType = 1, lPrec = 255, lBegPos =  2352, lEndPos = 2608, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 14, szName = "EngineUploadCache", siType = 1, lPrec = 255, lBegPos =  2610, lEndPos = 2866, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 15, szName = "EngineDownloadCache", siType = 1, lPrec = 255, lBegPos =  2868, lEndPos = 3124, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 16, szName = "ExternalUser", siType = 2, lPrec = 10, lBegPos =  3126, lEndPos = 3134, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 17, szName = "LastUpdateAllergyGrp", siType = 1, lPrec = 24, lBegPos =  3136, lEndPos = 3161, lMaxLen = 25
                },
            };

            List<dbCheckShared.stHdrOO4Oindex> lstOO4Oindex = new List<dbCheckShared.stHdrOO4Oindex> { };
            // lKeyLen 258 is the key column's lMaxLen of 256 plus the same 2-byte gap used between
            // columns. siColIdxId { 1 } names siColId 1, and siFldsInKey counts its entries.
            lstOO4Oindex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "ERXOPT", siIdxId = 1, szName = "ERXOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId = new short[] { 1 }
            });
            ERXOPT_idx = lstOO4Oindex;

            // Must come after ERXOPT_col and ERXOPT_idx are set, because pColumn and pIndex take
            // whatever those properties hold at this point, and before that they are null.
            // lRecSize 3163 is the last lEndPos of 3161 plus 2. siNumCol 17 and siNumIdx 1 are
            // stored counts rather than read from the lists, so they must change with them.
            // lBufSize 3198 is a separate literal, 35 above lRecSize. siPrimaryIdx is 0, and the
            // single entry in pIndex sits at list position 0 (its siIdxId is 1).
            ERXOPT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ERXOPT",
                siNumCol = 17,
                lRecSize = 3163,
                lBufSize = 3198, 
                pColumn = ERXOPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ERXOPT_idx
            };
        }
    }
}
