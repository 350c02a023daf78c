/*
 * Supplies the SUBLIST table definition: two siType 96 columns that together form the unique
 * primary key, set up in the constructor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class SUBLIST
    {

        public List<stHdrOO4Ocol> SUBLIST_col { get; set; }
        public List<stHdrOO4Oindex> SUBLIST_idx { get; set; }
        public stHdrOO4Otbl SUBLIST_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return SUBLIST_tab;
        }
        public SUBLIST()
        {
            // Both columns have lPrec 7 and lMaxLen 8, so Procedure spans 0 to 8 and SubProcedure
            // spans 10 to 18.
            SUBLIST_col = new List<stHdrOO4Ocol>{
                { new stHdrOO4Ocol{siColId=1, szName="Procedure", siType=96, lPrec=7, lBegPos=0, lEndPos=8, lMaxLen=8 } },
                { new stHdrOO4Ocol{siColId=2, szName="SubProcedure", siType=96, lPrec=7, lBegPos=10, lEndPos=18, lMaxLen=8 } },
            };

            // lKeyLen 20 is (8 + 2) plus (8 + 2), one term per key column.
            SUBLIST_idx = new List<stHdrOO4Oindex>() {
                { new stHdrOO4Oindex{ szTableName = "SUBLIST",siIdxId=1, szName="SUBLIST_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short [] {1, 2 } } }
            };

            // lRecSize 20 is SubProcedure's lEndPos 18 plus 2; lBufSize 22 is set separately and
            // not computed.
            SUBLIST_tab = new stHdrOO4Otbl { szTableName = "SUBLIST", siNumCol = 2, lRecSize = 20, lBufSize = 22, pColumn = SUBLIST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SUBLIST_idx };

        }
    }
}
