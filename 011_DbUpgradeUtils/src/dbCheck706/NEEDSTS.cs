/*
 * Gives the fixed NEEDSTS layout of six columns keyed by a text Code column. The layout is built
 * in the constructor and returned as one header by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class NEEDSTS
    {
        public List<stHdrOO4Ocol> NEEDSTS_col { get; set; }
        public List<stHdrOO4Oindex> NEEDSTS_idx { get; set; }
        public stHdrOO4Otbl NEEDSTS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDSTS_tab;
        }
        public NEEDSTS()
        {

            // Description has lPrec 30 and takes 31 bytes, from 9 to 40. The four siType 2 columns
            // after it take 8 bytes each and end at 80, so lRecSize is 82.
            NEEDSTS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1,szName = "Code",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 2,szName = "Description",siType = 1,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31},
                new stHdrOO4Ocol{siColId = 3,szName = "IsDefault",siType = 2,lPrec = 5,lBegPos = 42,lEndPos = 50,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4,szName = "Show",siType = 2,lPrec = 5,lBegPos = 52,lEndPos = 60,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5,szName = "Resolved",siType = 2,lPrec = 5,lBegPos = 62,lEndPos = 70,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 6,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 72,lEndPos = 80,lMaxLen = 8},
            };
            var p706_NEEDSTS_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Code's lPrec of 6 plus three, matching how siType 96 keys are sized in
            // the other tables here.
            p706_NEEDSTS_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "NEEDSTS",siIdxId = 1,szName = "NEEDSTS_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 9,siColIdxId = new short[]{1},
            });
            NEEDSTS_idx = p706_NEEDSTS_idx;

            // lBufSize 106 is a separate literal that is not computed from the offsets, so
            // changing the columns leaves it untouched.
            NEEDSTS_tab = new stHdrOO4Otbl
            {
                szTableName = "NEEDSTS", siNumCol = 6, lRecSize = 82, lBufSize = 106, pColumn = NEEDSTS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = NEEDSTS_idx,
            };
        }
    }
}
