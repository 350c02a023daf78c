/*
 * Holds the stored layout of the PTVTLART table as literal data: five column entries with byte
 * offsets, two index entries keyed by siColId, and a table entry built from both that GetTableDefn
 * returns. The constructor must fill the lists before the table entry, because the table entry
 * takes them as pColumn and pIndex.
 */
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTVTLART
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> PTVTLART_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> PTVTLART_idx { get; set; }

        public stHdrOO4Otbl PTVTLART_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
        {
            return PTVTLART_tab;
        }
        
    public PTVTLART()
        {
            PTVTLART_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=1,
                    szName="PtVtlArt",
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
                    // For this siType 1 entry lMaxLen is lPrec + 1 = 1001, so it ends at 30 + 1001
                    // = 1031 and Audit begins two bytes later at 1033.
                    siColId=4,
                    szName="ArtifactText",
                    siType=1,
                    lPrec=1000,
                    lBegPos=30,
                    lEndPos=1031,
                    lMaxLen=1001
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    // lEndPos 1041 plus the two-byte gap gives the lRecSize of 1043.
                    siColId=5,
                    szName="Audit",
                    siType=2,
                    lPrec=10,
                    lBegPos=1033,
                    lEndPos=1041,
                    lMaxLen=8
                    }
                }
            };


            var lin = new System.Collections.Generic.List<stHdrOO4Oindex>();
			// The primary, unique index on column 1 comes first in the list, which is why
			// siPrimaryIdx is 0.
			lin.Add(new stHdrOO4Oindex(){szTableName="PTVTLART",siIdxId=1,szName="PTVTLART_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new Int16[] {1}});
			lin.Add(new stHdrOO4Oindex(){szTableName="PTVTLART",siIdxId=2,szName="PTVTLART_PTVITALKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new Int16[] {2}});

            PTVTLART_idx = lin;

            // siNumCol 5 and siNumIdx 2 must match the list counts by hand; they are not derived
            // from the lists.
            PTVTLART_tab = new stHdrOO4Otbl()
            {
                szTableName="PTVTLART",
                siNumCol=5,
                lRecSize=1043,
                lBufSize=1058,
                pColumn=PTVTLART_col,
                siNumIdx=2,
                siPrimaryIdx=0,
                pIndex=PTVTLART_idx
            };
		}
    }
}
