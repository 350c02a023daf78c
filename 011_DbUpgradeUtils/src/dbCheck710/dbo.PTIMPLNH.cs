/*
 * Builds the PTIMPLNH table definition: eighteen columns laid out across a record of a few
 * thousand bytes, a primary index on PtImplnH, a non-unique index on PtImplnt, and the table
 * record tying them together. The constructor does all the work, so each instance carries its own
 * newly created lists. GetTableDefn returns the table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTIMPLNH
    {
        public List<stHdrOO4Ocol> PTIMPLNH_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPLNH_idx { get; set; }
        public stHdrOO4Otbl PTIMPLNH_tab { get; set; }

        /// <summary>
        /// Returns the record assembled in the constructor, whose pColumn and pIndex give access to
        /// the two lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => PTIMPLNH_tab;

        public PTIMPLNH()
        {

            // The two 1001-byte strings come first among the long fields: Comment spans 40 to
            // 1041, and RawBarCode begins two bytes later at 1043 and ends at 2044. The four
            // 256-byte strings then follow in 258-byte steps, starting at 2046, 2304, 2562 and
            // 2820, before the 8-byte dates and flags resume.
            PTIMPLNH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtImplnH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Comment", siType = 1, lPrec = 1000, lBegPos = 40, lEndPos = 1041, lMaxLen = 1001 },
                new stHdrOO4Ocol { siColId = 6, szName = "RawBarCode", siType = 1, lPrec = 1000, lBegPos = 1043, lEndPos = 2044, lMaxLen = 1001 },
                new stHdrOO4Ocol { siColId = 7, szName = "DeviceId", siType = 1, lPrec = 255, lBegPos = 2046, lEndPos = 2302, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 8, szName = "SerialNumber", siType = 1, lPrec = 255, lBegPos = 2304, lEndPos = 2560, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 9, szName = "LotNumber", siType = 1, lPrec = 255, lBegPos = 2562, lEndPos = 2818, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 10, szName = "DistinctIdCode", siType = 1, lPrec = 255, lBegPos = 2820, lEndPos = 3076, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 11, szName = "ManufacturedDate", siType = 12, lPrec = 1, lBegPos = 3078, lEndPos = 3086, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 3088, lEndPos = 3096, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "IsRemoved", siType = 2, lPrec = 5, lBegPos = 3098, lEndPos = 3106, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 3108, lEndPos = 3116, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 3118, lEndPos = 3126, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3128, lEndPos = 3136, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "Sites", siType = 1, lPrec = 255, lBegPos = 3138, lEndPos = 3394, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 18, szName = "RemovedDate", siType = 12, lPrec = 1, lBegPos = 3396, lEndPos = 3404, lMaxLen = 8 }
            };


            // The primary entry is listed first here, so siPrimaryIdx is 0 even though another
            // index follows. Both keys are a single column with lPrec 10, hence lKeyLen 10 for
            // each.
            PTIMPLNH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTIMPLNH", siIdxId = 1, szName = "PTIMPLNH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} },
                new stHdrOO4Oindex { szTableName = "PTIMPLNH", siIdxId = 2, szName = "PTIMPLNH_PTIMPLNTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2} ,}
            };


            // lRecSize 3406 is RemovedDate's lEndPos, 3404, plus two. siNumCol 18 and siNumIdx 2
            // have to be kept equal to the list counts by hand.
            PTIMPLNH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTIMPLNH",
                siNumCol = 18,
                lRecSize = 3406,
                lBufSize = 3474,
                pColumn = PTIMPLNH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTIMPLNH_idx
            };
        }
    }
}
