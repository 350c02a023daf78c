/*
 * Builds the LABOEXT table layout in the same way: five columns, one primary index keyed on
 * LabOrder, and a table entry over both lists that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck705
{
    public  class LABOEXT
    {
        public List<stHdrOO4Ocol> LABOEXT_col { get; set; }
        public List<stHdrOO4Oindex> LABOEXT_idx { get; set; }
        public stHdrOO4Otbl LABOEXT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOEXT_tab;
        }

        public LABOEXT()
        {
            LABOEXT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName = "LabOrder",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol(){siColId=2,szName = "ExternalApplication",siType=1,lPrec=50,lBegPos=10,lEndPos=61,lMaxLen=51},
new stHdrOO4Ocol(){siColId=3,szName = "ExternalId",siType=1,lPrec=50,lBegPos=63,lEndPos=114,lMaxLen=51},
new stHdrOO4Ocol(){siColId=4,szName = "ProcedureDescription",siType=1,lPrec=50,lBegPos=116,lEndPos=167,lMaxLen=51},
new stHdrOO4Ocol(){siColId=5,szName = "CompanyName",siType=1,lPrec=50,lBegPos=169,lEndPos=220,lMaxLen=51}

            };

            LABOEXT_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){szTableName = "LABOEXT",siIdxId=1,szName = "LABOEXT_PK",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[] {1}}
            };

            // lRecSize 222 is the last lEndPos 220 plus two. Each precision-50 text column takes
            // 51 bytes and starts two past the previous end (10 to 61, then 63). siPrimaryIdx 0 is
            // the only index's list position.
            LABOEXT_tab = new stHdrOO4Otbl()
            {
                szTableName = "LABOEXT",
                siNumCol = 5,
                lRecSize = 222,
                lBufSize = 234,
                pColumn = LABOEXT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABOEXT_idx
            };
        }
    }
}
