/*
 * Describes the PREVCARE table's layout as plain data. The constructor builds the column
 * descriptors and one primary index, then a header that points at both lists. GetTableDefn returns
 * that header.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using DbUpgradeUtils.dbCheckShared;
    using System;
    using System.Collections.Generic;

    public class PREVCARE
    {
        public List<stHdrOO4Ocol> PREVCARE_col { get; set; }
        public List<stHdrOO4Oindex> PREVCARE_idx { get; set; }
        public stHdrOO4Otbl PREVCARE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PREVCARE_tab;
        }

        public PREVCARE()
        {
            // Each column starts two positions past the previous column's end: Type begins at 9
            // because PrevCare ends at 7.
            PREVCARE_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{siColId=1,szName="PrevCare",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new stHdrOO4Ocol{siColId=2,szName="Type",siType=2,lPrec=5,lBegPos=9,lEndPos=17,lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,szName="Description",siType=1,lPrec=30,lBegPos=19,lEndPos=50,lMaxLen=31},
                new stHdrOO4Ocol{siColId=4,szName="CycleMonths",siType=2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8},
                new stHdrOO4Ocol{siColId=5,szName="WithinDays",siType=2,lPrec=5,lBegPos=62,lEndPos=70,lMaxLen=8},
                new stHdrOO4Ocol{siColId=6,szName="Inactive",siType=2,lPrec=5,lBegPos=72,lEndPos=80,lMaxLen=8}
            };

            // The key length is the key column's lMaxLen plus two: 7 + 2 = 9.
            PREVCARE_idx = new List<stHdrOO4Oindex>{
                new stHdrOO4Oindex{szTableName="PREVCARE",siIdxId=1,szName="PREVCARE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId= new short[] {1}}
            };

            // Built last because it stores the two lists created above. siNumCol and siNumIdx must
            // match their counts, and lRecSize 82 is the last end, 80, plus two.
            PREVCARE_tab = new stHdrOO4Otbl
            {
                szTableName = "PREVCARE",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 106,
                pColumn = PREVCARE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PREVCARE_idx
            };
        }
    }
}
