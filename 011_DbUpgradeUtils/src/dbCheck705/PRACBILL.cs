/*
 * Describes the three-column PRACBILL record layout and its one primary index. The constructor
 * builds both lists, then a header that references them, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PRACBILL
    {
        public List<stHdrOO4Ocol> PRACBILL_col { get; set; }
        public List<stHdrOO4Oindex> PRACBILL_idx { get; set; }

        public stHdrOO4Otbl PRACBILL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRACBILL_tab;
        }

        public PRACBILL()
        {

            // ProdType has lPrec 1, so it takes 2 bytes, from 10 to 12. ClaimDoctor starts two
            // bytes later, at 14.
            PRACBILL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,szName="Practice",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="ProdType",siType=96,lPrec=1,lBegPos=10,lEndPos=12,lMaxLen=2},
            new stHdrOO4Ocol{siColId=3,szName="ClaimDoctor",siType=96,lPrec=10,lBegPos=14,lEndPos=25,lMaxLen=11}
            };

            PRACBILL_idx = new List<stHdrOO4Oindex>();

            // Key length adds Practice at 8 + 2 and ProdType at 2 + 2, giving 14.
            PRACBILL_idx.Add(new stHdrOO4Oindex { szTableName = "PRACBILL", siIdxId = 1, szName = "PRACBILL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new Int16[] { 1, 2 } });

            // lRecSize 27 is ClaimDoctor's end of 25 plus 2. The single index sits at list
            // position 0.
            PRACBILL_tab = new stHdrOO4Otbl
            {
                szTableName = "PRACBILL",
                siNumCol = 3,
                lRecSize = 27,
                lBufSize = 30,
                pColumn = PRACBILL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRACBILL_idx
            };

        }
    }
}
