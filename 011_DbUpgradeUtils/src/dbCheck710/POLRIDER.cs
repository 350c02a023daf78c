/*
 * Builds, in the same three dependent steps, the descriptors for a table named "POLRIDER": 9
 * columns, 2 indexes referring to columns by siColId, and a table descriptor returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class POLRIDER
    {
        public List<stHdrOO4Ocol> POLRIDER_col { get; set; }
        public List<stHdrOO4Oindex> POLRIDER_idx { get; set; }
        public stHdrOO4Otbl POLRIDER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => POLRIDER_tab;

        public POLRIDER()
        {
            // Only Description is siType=1, lPrec 30 and 31 wide from 20 to 51; every other column
            // is siType=2 and 8 wide, each starting 2 positions after the previous lEndPos.
            POLRIDER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId=1, szName="PolRider", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=2, szName="PolIns", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=3, szName="Description", siType=1, lPrec=30, lBegPos=20, lEndPos=51, lMaxLen=31 },
                new stHdrOO4Ocol { siColId=4, szName="RiderChildCoverage", siType=2, lPrec=10, lBegPos=53, lEndPos=61, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=5, szName="RiderAdultCoverage", siType=2, lPrec=10, lBegPos=63, lEndPos=71, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=6, szName="RiderAge", siType=2, lPrec=5, lBegPos=73, lEndPos=81, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=7, szName="RiderAgeStud", siType=2, lPrec=5, lBegPos=83, lEndPos=91, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=8, szName="RiderYoungAdultCoverage", siType=2, lPrec=10, lBegPos=93, lEndPos=101, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=9, szName="RiderAgeYoungAdult", siType=2, lPrec=5, lBegPos=103, lEndPos=111, lMaxLen=8 }
            };

            // Both keys are a single 8-wide column, so each lKeyLen is 8+2=10.
            POLRIDER_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName="POLRIDER", siIdxId=1, szName="POLRIDER_POLINS", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{2} },
                new stHdrOO4Oindex { szTableName="POLRIDER", siIdxId=2, szName="POLRIDER_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1} }
            };

            // lRecSize 113 is the last lEndPos 111 plus 2, i.e. eight columns of 8+2 plus
            // Description's 31+2. siPrimaryIdx 1 selects the second entry, POLRIDER_PRIMARY, keyed
            // on PolRider (siColId 1).
            POLRIDER_tab = new stHdrOO4Otbl
            {
                szTableName = "POLRIDER", siNumCol = 9, lRecSize = 113, lBufSize = 154,
                pColumn = POLRIDER_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = POLRIDER_idx
            };
        }
    }
}
