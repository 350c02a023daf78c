/*
 * Defines the PTVTLERR table as fixed data: six column slots, two indexes, and a table record that
 * wraps both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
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
            // Text columns take lPrec plus one bytes. ErrorCode (lPrec 20) uses 21 bytes from 30
            // to 51, and ErrorText (1000) uses 1001 bytes from 53 to 1054, which leaves Audit
            // starting at 1056.
            PTVTLERR_col = new List<stHdrOO4Ocol>() {
              new   stHdrOO4Ocol {siColId=1,szName="PtVtlErr",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=2,szName="PtVital",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=3,szName="VitalType",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=4,szName="ErrorCode",siType=1,lPrec=20,lBegPos=30,lEndPos=51,lMaxLen=21},
              new   stHdrOO4Ocol {siColId=5,szName="ErrorText",siType=1,lPrec=1000,lBegPos=53,lEndPos=1054,lMaxLen=1001},
              new   stHdrOO4Ocol {siColId=6,szName="Audit",siType=2,lPrec=10,lBegPos=1056,lEndPos=1064,lMaxLen=8}
            };


            // The PTVITALKEY index points at siColId 2 (PtVital), not at list position 2.
            PTVTLERR_idx = new List<stHdrOO4Oindex>()
            {
              new stHdrOO4Oindex{szTableName="PTVTLERR",siIdxId=1,szName="PTVTLERR_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {1}},
              new stHdrOO4Oindex{szTableName="PTVTLERR",siIdxId=2,szName="PTVTLERR_PTVITALKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {2}}
            };
            // lRecSize 1066 is Audit's end of 1064 plus 2, and siPrimaryIdx 0 is where
            // PTVTLERR_PRIMARY sits in the index list.
            PTVTLERR_tab = new stHdrOO4Otbl() { szTableName = "PTVTLERR", siNumCol = 6, lRecSize = 1066, lBufSize = 1082, pColumn = PTVTLERR_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTVTLERR_idx };

        }
    }
}
