/*
 * Builds a fixed in-memory description of the USERSMSG table, with two column records, one primary
 * index and a table record that points at both lists, and returns that record through
 * GetTableDefn.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
public class USERSMSG
    {
        public List<stHdrOO4Ocol> USERSMSG_col { get; set; }
        public List<stHdrOO4Oindex> USERSMSG_idx { get; set; }
        public stHdrOO4Otbl USERSMSG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (USERSMSG_tab);
        }

        public USERSMSG()
        {
            // Each column ends at lBegPos + lMaxLen, and the next starts two positions later. So
            // Time starts at 10 after User ends at 8, and lRecSize 20 is the last end, 18, plus 2.
            USERSMSG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="User",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=2,szName="Time",siType=12,lPrec=1,lBegPos=10,lEndPos=18,lMaxLen=8 }
            };
            USERSMSG_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex{szTableName="USERSMSG",siIdxId=1,szName="USERSMSG_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId= new short []{1}}
            };
            USERSMSG_tab = new stHdrOO4Otbl
            {
                szTableName = "USERSMSG",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = USERSMSG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = USERSMSG_idx
            };
        }
    }
}
