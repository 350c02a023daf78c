/*
 * Builds the fixed layout of the PTVTLERR table from literals: six column descriptors, two index
 * descriptors, and a table descriptor holding both lists plus their counts and sizes. The table
 * descriptor is created last, since its initializer reads the two lists. GetTableDefn returns the
 * descriptor held in PTVTLERR_tab.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTVTLERR
    {
        public List<stHdrOO4Ocol> PTVTLERR_col { get; set; }
        public List<stHdrOO4Oindex> PTVTLERR_idx { get; set; }
        public stHdrOO4Otbl PTVTLERR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVTLERR_tab;
        }

        public PTVTLERR()
        {
            // Text columns take one more position than their lPrec. ErrorCode (lPrec 20, lMaxLen
            // 21) runs from 30 to 51, so ErrorText starts at 53, and Audit starts at 1056.
            PTVTLERR_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId=1,szName="PtVtlErr",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="PtVital",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,szName="VitalType",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,szName="ErrorCode",siType=1,lPrec=20,lBegPos=30,lEndPos=51,lMaxLen=21},
                new stHdrOO4Ocol{siColId=5,szName="ErrorText",siType=1,lPrec=1000,lBegPos=53,lEndPos=1054,lMaxLen=1001},
                new stHdrOO4Ocol{siColId=6,szName="Audit",siType=2,lPrec=10,lBegPos=1056,lEndPos=1064,lMaxLen=8},
 
            };

            List<stHdrOO4Oindex> idxlist = new List<stHdrOO4Oindex>();
            // The primary index is first in the list, so siPrimaryIdx below is 0.
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "PTVTLERR",
                siIdxId = 1,
                szName = "PTVTLERR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            }           );
            // Key column 2 is PtVital, by siColId.
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "PTVTLERR",
                siIdxId = 2,
                szName = "PTVTLERR_PTVITALKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2, }
            }           );



            PTVTLERR_idx = idxlist;


            // lRecSize 1066 is Audit's lEndPos (1064) plus 2. siNumCol 6 and siNumIdx 2 must stay
            // equal to the list counts.
            PTVTLERR_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTVTLERR",
                siNumCol = 6,
                lRecSize = 1066,
                lBufSize = 1082,
                pColumn = PTVTLERR_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTVTLERR_idx

            }
            ;

        }



    }
}
