/*
 * Holds the stored layout of the PTVTLARH table as literal data: six column entries with byte
 * offsets, three index entries keyed by siColId, and a table entry that ties them together and is
 * returned by GetTableDefn. The constructor builds columns, then indexes, then the table entry
 * that refers to both.
 */
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTVTLARH
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> PTVTLARH_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> PTVTLARH_idx { get; set; }

        public stHdrOO4Otbl PTVTLARH_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
        {
            return PTVTLARH_tab;
        }
        
    public PTVTLARH()
        {
            PTVTLARH_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=1,
                    szName="PtVtlArH",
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
                    szName="PtVtlArt",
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
                    szName="PtVital",
                    siType=2,
                    lPrec=10,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=4,
                    szName="VitalType",
                    siType=2,
                    lPrec=5,
                    lBegPos=30,
                    lEndPos=38,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    // For a siType 1 entry lMaxLen is lPrec plus one (1000 + 1 = 1001), so lEndPos
                    // is 40 + 1001 = 1041 and the next column starts at 1043.
                    siColId=5,
                    szName="ArtifactText",
                    siType=1,
                    lPrec=1000,
                    lBegPos=40,
                    lEndPos=1041,
                    lMaxLen=1001
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    // Last column: lEndPos 1051 plus the two-byte gap gives the lRecSize of 1053.
                    siColId=6,
                    szName="Audit",
                    siType=2,
                    lPrec=10,
                    lBegPos=1043,
                    lEndPos=1051,
                    lMaxLen=8
                    }
                }
            };


            var lin = new System.Collections.Generic.List<stHdrOO4Oindex>();
			// The primary, unique index on column 1 is first in this list, so siPrimaryIdx on the
			// table entry is 0.
			lin.Add(new stHdrOO4Oindex(){szTableName="PTVTLARH",siIdxId=1,szName="PTVTLARH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new Int16[] {1}});
			lin.Add(new stHdrOO4Oindex(){szTableName="PTVTLARH",siIdxId=2,szName="PTVTLARH_PTVITALKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new Int16[] {3}});
			// Keyed on PtVtlArt (siColId 2) but listed last, because entries follow name order,
			// not column order.
			lin.Add(new stHdrOO4Oindex(){szTableName="PTVTLARH",siIdxId=3,szName="PTVTLARH_PTVTLARTKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new Int16[] {2}});

            PTVTLARH_idx = lin;

            // siNumCol 6 and siNumIdx 3 are literals that must match the two lists by hand.
            PTVTLARH_tab = new stHdrOO4Otbl()
            {
                szTableName="PTVTLARH",
                siNumCol=6,
                lRecSize=1053,
                lBufSize=1074,
                pColumn=PTVTLARH_col,
                siNumIdx=3,
                siPrimaryIdx=0,
                pIndex=PTVTLARH_idx
            };
		}
    }
}
