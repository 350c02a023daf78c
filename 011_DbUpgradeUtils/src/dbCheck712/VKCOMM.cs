/*
 * Describes the VKCOMM table as plain data: 10 column records, one primary index, and a header
 * that reuses both lists. GetTableDefn returns that header, and every count and size in it is a
 * hand-kept literal.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class VKCOMM
    {
        public List<stHdrOO4Ocol> VKCOMM_col { get; set; }
        public List<stHdrOO4Oindex> VKCOMM_idx { get; set; }
        public stHdrOO4Otbl VKCOMM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKCOMM_tab;
        }
        public VKCOMM()
        {
            // Text is type 1, one byte wider than its lPrec (140 to 141), so it spans 60–201.
            // RetCd1 then starts at 203, keeping the 2-byte gap.
            VKCOMM_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol{siColId = 1, szName = "VKComm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 2, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 3, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 4, szName = "VKClmIt", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 6, szName = "LineNo", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 7, szName = "Text", siType = 1, lPrec = 140, lBegPos = 60, lEndPos = 201, lMaxLen = 141},
new stHdrOO4Ocol{siColId = 8, szName = "RetCd1", siType = 96, lPrec = 4, lBegPos = 203, lEndPos = 208, lMaxLen = 5},
new stHdrOO4Ocol{siColId = 9, szName = "RetCd2", siType = 96, lPrec = 4, lBegPos = 210, lEndPos = 215, lMaxLen = 5},
new stHdrOO4Ocol{siColId = 10, szName = "RetCd3", siType = 96, lPrec = 4, lBegPos = 217, lEndPos = 222, lMaxLen = 5}
             };

            // The key is VKComm, an 8-byte column, so lKeyLen is 8 + 2 = 10.
            VKCOMM_idx = new List<stHdrOO4Oindex>
            {
new stHdrOO4Oindex{  szTableName = "VKCOMM", siIdxId = 1, szName = "VKCOMM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}}
             };

            // lRecSize 224 is RetCd3's lEndPos of 222 plus 2. siPrimaryIdx is 0 because the only
            // index sits at list position 0.
            VKCOMM_tab = new stHdrOO4Otbl
            {
                szTableName = "VKCOMM",
                siNumCol = 10,
                lRecSize = 224,
                lBufSize = 258,
                pColumn = VKCOMM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = VKCOMM_idx
            };
        }
    }
}
