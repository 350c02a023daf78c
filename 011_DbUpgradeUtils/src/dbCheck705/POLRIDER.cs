/*
 * Describes the POLRIDER record layout the same way. The constructor fills a nine-column list and
 * two single-column indexes, then builds a header that references both lists, and GetTableDefn
 * returns that header. All sizes and offsets are fixed literals.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class POLRIDER
    {
        public List<stHdrOO4Ocol> POLRIDER_col { get; set; }
        public List<stHdrOO4Oindex> POLRIDER_idx { get; set; }

        public stHdrOO4Otbl POLRIDER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return POLRIDER_tab;
        }

        public POLRIDER()
        {

            // Description uses type code 1 instead of 96 but is sized the same way: lPrec 30 gives
            // lMaxLen 31 between offsets 20 and 51. Every other column is type 2 at 8 bytes, each
            // starting two bytes after the previous end.
            POLRIDER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,szName="PolRider",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="PolIns",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
            new stHdrOO4Ocol{siColId=3,szName="Description",siType=1,lPrec=30,lBegPos=20,lEndPos=51,lMaxLen=31},
            new stHdrOO4Ocol{siColId=4,szName="RiderChildCoverage",siType=2,lPrec=10,lBegPos=53,lEndPos=61,lMaxLen=8},
            new stHdrOO4Ocol{siColId=5,szName="RiderAdultCoverage",siType=2,lPrec=10,lBegPos=63,lEndPos=71,lMaxLen=8},
            new stHdrOO4Ocol{siColId=6,szName="RiderAge",siType=2,lPrec=5,lBegPos=73,lEndPos=81,lMaxLen=8},
            new stHdrOO4Ocol{siColId=7,szName="RiderAgeStud",siType=2,lPrec=5,lBegPos=83,lEndPos=91,lMaxLen=8},
            new stHdrOO4Ocol{siColId=8,szName="RiderYoungAdultCoverage",siType=2,lPrec=10,lBegPos=93,lEndPos=101,lMaxLen=8},
            new stHdrOO4Ocol{siColId=9,szName="RiderAgeYoungAdult",siType=2,lPrec=5,lBegPos=103,lEndPos=111,lMaxLen=8}

            };

            POLRIDER_idx = new List<stHdrOO4Oindex>();

            // A single type-2 key column gives lKeyLen 8 + 2 = 10. This non-unique index keys on
            // column 2, PolIns.
            POLRIDER_idx.Add(new stHdrOO4Oindex { szTableName = "POLRIDER", siIdxId = 1, szName = "POLRIDER_POLINS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 2 } });
            POLRIDER_idx.Add(new stHdrOO4Oindex { szTableName = "POLRIDER", siIdxId = 2, szName = "POLRIDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });

            // The last column ends at 111, so lRecSize is 113. The primary index is second in the
            // list, hence siPrimaryIdx 1.
            POLRIDER_tab = new stHdrOO4Otbl
            {
                szTableName = "POLRIDER",
                siNumCol = 9,
                lRecSize = 113,
                lBufSize = 154,
                pColumn = POLRIDER_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = POLRIDER_idx
            };

        }
    }
}
