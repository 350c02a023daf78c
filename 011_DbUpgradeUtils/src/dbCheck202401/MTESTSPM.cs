/*
 * Gives the MTESTSPM table definition: nine columns at set byte offsets, a non-unique index on
 * column 2 and a primary index on column 1. A header built in the constructor ties them together,
 * and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MTESTSPM
    {
        public List<stHdrOO4Ocol> MTESTSPM_col { get; set; }
        public List<stHdrOO4Oindex> MTESTSPM_idx { get; set; }
        public stHdrOO4Otbl MTESTSPM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTSPM_tab;
        }

        public MTESTSPM()
        {
            // CollectionDateTime has siType 12 with lPrec 1, yet it still occupies 8 bytes, from
            // 30 to 38, like the siType 2 columns.
            MTESTSPM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="MTestSpm",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="MTestReq",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=3,szName="SpecimenNumber",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=4,szName="CollectionDateTime",siType=12,lPrec=1,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=5,szName="SpecimenType",siType=1,lPrec=15,lBegPos=40,lEndPos=56,lMaxLen=16},
                new stHdrOO4Ocol(){siColId=6,szName="Condition",siType=1,lPrec=255,lBegPos=58,lEndPos=314,lMaxLen=256},
                new stHdrOO4Ocol(){siColId=7,szName="RejectReason",siType=1,lPrec=255,lBegPos=316,lEndPos=572,lMaxLen=256},
                new stHdrOO4Ocol(){siColId=8,szName="Audit",siType=2,lPrec=10,lBegPos=574,lEndPos=582,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=9,szName="Deleted",siType=2,lPrec=5,lBegPos=584,lEndPos=592,lMaxLen=8},
            };
            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            idxs.Add(new stHdrOO4Oindex(){szTableName="MTESTSPM",siIdxId=1,szName="MTESTSPM_MTESTORDKEY",siPrimary=0,siUnique=0,siFldsInKey=1,
                lKeyLen=10,siColIdxId=new short[]{2}});
            // siColIdxId refers to siColId 1, the first column, rather than to a zero-based
            // position in the list.
            idxs.Add(new stHdrOO4Oindex(){szTableName="MTESTSPM",siIdxId=2,szName="MTESTSPM_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,
                lKeyLen=10,siColIdxId=new short[]{1}});
            MTESTSPM_idx = idxs;
            // lRecSize is 592+2=594, two bytes past Deleted's lEndPos. siPrimaryIdx 1 points at
            // MTESTSPM_PRIMARY, the second entry in idxs, and siNumIdx 2 must match that list's
            // count.
            MTESTSPM_tab = new stHdrOO4Otbl()
            {
                szTableName = "MTESTSPM",
                siNumCol = 9,
                lRecSize = 594,
                lBufSize = 626,
                pColumn = MTESTSPM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = MTESTSPM_idx
            };
        }
    }
}
