/*
 * Defines the STNGRPIT table layout, a two-column table whose unique primary key covers both
 * columns, assembled in the constructor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class STNGRPIT
    {

        public List<stHdrOO4Ocol> STNGRPIT_col { get; set; }
        public List<stHdrOO4Oindex> STNGRPIT_idx { get; set; }
        public stHdrOO4Otbl STNGRPIT_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return STNGRPIT_tab;
        }
        public STNGRPIT()
        {
            // StnGrp spans 0 to 7 with lMaxLen 7; Station starts at 7 + 2 = 9 and ends at 9 + 8 =
            // 17.
            STNGRPIT_col = new List<stHdrOO4Ocol>{
                { new stHdrOO4Ocol{siColId=1, szName="StnGrp", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 } },
                { new stHdrOO4Ocol{siColId=2, szName="Station", siType=2, lPrec=10, lBegPos=9, lEndPos=17, lMaxLen=8 } },
            };

            // siColIdxId {1, 2} names both columns of a two-column list, which shows the numbers
            // are siColId values counted from 1. lKeyLen 19 is (7 + 2) plus (8 + 2).
            STNGRPIT_idx = new List<stHdrOO4Oindex>() {
                { new stHdrOO4Oindex{ szTableName = "STNGRPIT",siIdxId=1, szName="STNGRPIT_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=19, siColIdxId=new short [] { 1, 2 } } }
            };

            // lRecSize 19 is Station's lEndPos 17 plus 2, and it equals lKeyLen because every
            // column is in the key.
            STNGRPIT_tab = new stHdrOO4Otbl { szTableName = "STNGRPIT", siNumCol = 2, lRecSize = 19, lBufSize = 26, pColumn = STNGRPIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STNGRPIT_idx };

        }
    }
}
