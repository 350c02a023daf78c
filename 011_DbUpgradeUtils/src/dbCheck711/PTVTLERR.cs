/*
 * Holds the stored layout of the PTVTLERR table as literal data: six column entries with byte
 * offsets, two index entries keyed by siColId, and a table entry combining them that GetTableDefn
 * returns. The constructor builds the lists first because the table entry takes them as pColumn
 * and pIndex.
 */
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTVTLERR
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> PTVTLERR_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> PTVTLERR_idx { get; set; }

        public stHdrOO4Otbl PTVTLERR_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
        {
            return PTVTLERR_tab;
        }
        
    public PTVTLERR()
        {
            PTVTLERR_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=1,
                    szName="PtVtlErr",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=2,
                    szName="PtVital",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=3,
                    szName="VitalType",
                    siType=2,
                    lPrec=5,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    // siType 1 entry: lMaxLen is lPrec + 1 = 21, lEndPos is 30 + 21 = 51, and
                    // ErrorText starts two bytes later at 53.
                    siColId=4,
                    szName="ErrorCode",
                    siType=1,
                    lPrec=20,
                    lBegPos=30,
                    lEndPos=51,
                    lMaxLen=21
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    // Ends at 53 + 1001 = 1054, pushing Audit to 1056.
                    siColId=5,
                    szName="ErrorText",
                    siType=1,
                    lPrec=1000,
                    lBegPos=53,
                    lEndPos=1054,
                    lMaxLen=1001
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    // lEndPos 1064 plus the two-byte gap gives the lRecSize of 1066.
                    siColId=6,
                    szName="Audit",
                    siType=2,
                    lPrec=10,
                    lBegPos=1056,
                    lEndPos=1064,
                    lMaxLen=8
                    }
                }
            };


            var lin = new System.Collections.Generic.List<stHdrOO4Oindex>();
			lin.Add(new stHdrOO4Oindex(){szTableName="PTVTLERR",siIdxId=1,szName="PTVTLERR_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new Int16[] {1}});
			lin.Add(new stHdrOO4Oindex(){szTableName="PTVTLERR",siIdxId=2,szName="PTVTLERR_PTVITALKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new Int16[] {2}});

            PTVTLERR_idx = lin;

            // siPrimaryIdx 0 points at PTVTLERR_PRIMARY, first in the index list. siNumCol 6 and
            // siNumIdx 2 are hand-kept copies of the list counts.
            PTVTLERR_tab = new stHdrOO4Otbl()
            {
                szTableName="PTVTLERR",
                siNumCol=6,
                lRecSize=1066,
                lBufSize=1082,
                pColumn=PTVTLERR_col,
                siNumIdx=2,
                siPrimaryIdx=0,
                pIndex=PTVTLERR_idx
            };
		}
    }
}
