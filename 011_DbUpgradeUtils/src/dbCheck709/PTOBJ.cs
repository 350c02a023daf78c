/*
 * Holds a fixed, in-memory description of the PTOBJ table. The constructor builds seven column
 * entries and three index entries, then a table header that refers to both lists, and GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTOBJ
    {
        public List<stHdrOO4Ocol>  PTOBJ_col { get; set; }

        public List<stHdrOO4Oindex> PTOBJ_idx { get; set; }
        
        public stHdrOO4Otbl PTOBJ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOBJ_tab;
        }

        public PTOBJ()
        {
            // Each lBegPos is the previous lEndPos plus 2; for example, Patient starts at 10 after
            // PtObj ends at 8. Description's span, 4021 minus 20, equals its lMaxLen of 4001,
            // which is lPrec plus 1.
            PTOBJ_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId=1, szName="PtObj", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol { siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol { siColId=3, szName="Description", siType=1, lPrec=4000, lBegPos=20, lEndPos=4021, lMaxLen=4001},
                new stHdrOO4Ocol { siColId=4, szName="Status", siType=96, lPrec=6, lBegPos=4023, lEndPos=4030, lMaxLen=7},
                new stHdrOO4Ocol { siColId=5, szName="TxPlan", siType=2, lPrec=10, lBegPos=4032, lEndPos=4040, lMaxLen=8},
                new stHdrOO4Ocol { siColId=6, szName="Deleted", siType=2, lPrec=5, lBegPos=4042, lEndPos=4050, lMaxLen=8},
                new stHdrOO4Ocol { siColId=7, szName="Audit", siType=2, lPrec=10, lBegPos=4052, lEndPos=4060, lMaxLen=8}
            };
            PTOBJ_idx = new List<stHdrOO4Oindex>(){
                new stHdrOO4Oindex{szTableName="PTOBJ",siIdxId=1,szName="PTOBJ_PATIENT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{2}},
                new stHdrOO4Oindex{szTableName="PTOBJ",siIdxId=2,szName="PTOBJ_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
                new stHdrOO4Oindex{szTableName="PTOBJ",siIdxId=3,szName="PTOBJ_TXPLAN",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{5}}
            };
            // This runs after both lists are set; otherwise pColumn and pIndex would receive null.
            // lRecSize 4062 is the last lEndPos, 4060, plus 2. siPrimaryIdx=1 is PTOBJ_PRIMARY's
            // zero-based position in the list, not its siIdxId of 2.
            PTOBJ_tab = new stHdrOO4Otbl { szTableName="PTOBJ", siNumCol=7, lRecSize=4062, lBufSize=4090, pColumn = PTOBJ_col, siNumIdx=3, siPrimaryIdx=1, pIndex = PTOBJ_idx};
        }
    }
}
