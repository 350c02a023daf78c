/*
 * Describes the four-column PPAGESIG record layout and its single index. The constructor builds
 * both lists, then a header that references them for GetTableDefn to return.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PPAGESIG
    {
        public List<stHdrOO4Ocol> PPAGESIG_col { get; set; }
        public List<stHdrOO4Oindex> PPAGESIG_idx { get; set; }

        public stHdrOO4Otbl PPAGESIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PPAGESIG_tab;
        }

        public PPAGESIG()
        {

            // Signee and Name are type 1, with lMaxLen one more than lPrec. Each column starts two
            // bytes past the previous lEndPos, so the record ends at 114 and lRecSize is 116.
            PPAGESIG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,szName="PPage",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="Signee",siType=1,lPrec=30,lBegPos=10,lEndPos=41,lMaxLen=31},
            new stHdrOO4Ocol{siColId=3,szName="Name",siType=1,lPrec=60,lBegPos=43,lEndPos=104,lMaxLen=61},
                new stHdrOO4Ocol{siColId=4,szName="PtSig",siType=2,lPrec=10,lBegPos=106,lEndPos=114,lMaxLen=8}
            };

            PPAGESIG_idx = new List<stHdrOO4Oindex>();

            // This is the only index, so it is both the primary and list position 0. Its key is
            // PPage plus PtSig: 10 + 10 = 20.
            PPAGESIG_idx.Add(new stHdrOO4Oindex { szTableName = "PPAGESIG", siIdxId = 1, szName = "PPAGESIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[] { 1, 4 } });

            PPAGESIG_tab = new stHdrOO4Otbl
            {
                szTableName = "PPAGESIG",
                siNumCol = 4,
                lRecSize = 116,
                lBufSize = 122,
                pColumn = PPAGESIG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PPAGESIG_idx
            };

        }
    }
}
