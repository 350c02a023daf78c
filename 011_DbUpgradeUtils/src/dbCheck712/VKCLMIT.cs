/*
 * Describes the VKCLMIT table as plain data: 23 column records, 3 index records, and a header that
 * bundles both lists with counts and sizes. The constructor builds the columns, then the indexes
 * that point at columns by siColId, then the header holding those same two list objects.
 * GetTableDefn hands back that header. Every count and size is a literal, so it must be kept in
 * step with the lists by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class VKCLMIT
    {
        /// <summary>
        /// This is the same list object the header stores as pColumn, so editing entries here
        /// changes the header too. Assigning a new list here leaves pColumn pointing at the old
        /// one.
        /// </summary>
        public List<stHdrOO4Ocol> VKCLMIT_col { get; set; }
        public List<stHdrOO4Oindex> VKCLMIT_idx { get; set; }
        public stHdrOO4Otbl VKCLMIT_tab { get; set; }
        /// <summary>
        /// Returns whatever the property currently holds. If it has been replaced after
        /// construction, that replacement comes back, not the header built below.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKCLMIT_tab;
        }
        public VKCLMIT()
        {
            // Each column fills lBegPos to lEndPos = lBegPos + lMaxLen, and the next column starts
            // two bytes later. For example, VKClmIt spans 0–8, so VKClaim begins at 10. Type 2
            // columns are 8 wide whatever their lPrec, Total's 0 included. Type 96 columns are
            // lPrec + 1 wide, so Site spans 70–74.
            VKCLMIT_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol{siColId = 1, szName = "VKClmIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 2, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 6, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 7, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 8, szName = "Site", siType = 96, lPrec = 3, lBegPos = 70, lEndPos = 74, lMaxLen = 4},
new stHdrOO4Ocol{siColId = 9, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 76, lEndPos = 83, lMaxLen = 7},
new stHdrOO4Ocol{siColId = 10, szName = "Total", siType = 2, lPrec = 0, lBegPos = 85, lEndPos = 93, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 11, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 95, lEndPos = 103, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 12, szName = "LabOrigRecNo", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 13, szName = "PmtGrantedAmt", siType = 2, lPrec = 0, lBegPos = 115, lEndPos = 123, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 14, szName = "PmtType", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 15, szName = "ProcessType", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 16, szName = "TrxErrCd1", siType = 96, lPrec = 4, lBegPos = 145, lEndPos = 150, lMaxLen = 5},
new stHdrOO4Ocol{siColId = 17, szName = "TrxErrCd2", siType = 96, lPrec = 4, lBegPos = 152, lEndPos = 157, lMaxLen = 5},
new stHdrOO4Ocol{siColId = 18, szName = "TrxErrCd3", siType = 96, lPrec = 4, lBegPos = 159, lEndPos = 164, lMaxLen = 5},
new stHdrOO4Ocol{siColId = 19, szName = "LabTotal", siType = 2, lPrec = 0, lBegPos = 166, lEndPos = 174, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 20, szName = "LabInsTotal", siType = 2, lPrec = 0, lBegPos = 176, lEndPos = 184, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 21, szName = "ErrCode", siType = 2, lPrec = 5, lBegPos = 186, lEndPos = 194, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 22, szName = "SeqNo", siType = 2, lPrec = 10, lBegPos = 196, lEndPos = 204, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 23, szName = "PrevInsPmtId", siType = 2, lPrec = 10, lBegPos = 206, lEndPos = 214, lMaxLen = 8}
            };

            // siColIdxId holds 1-based siColId values, so ORIGRECNO keys on column 6. lKeyLen adds
            // lMaxLen + 2 for each key column: VKCLMIT_TRX has three 8-byte columns, giving 30.
            VKCLMIT_idx = new List<stHdrOO4Oindex>
            {
new stHdrOO4Oindex{  szTableName = "VKCLMIT", siIdxId = 1, szName = "VKCLMIT_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{6}},
new stHdrOO4Oindex{  szTableName = "VKCLMIT", siIdxId = 2, szName = "VKCLMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}},
new stHdrOO4Oindex{  szTableName = "VKCLMIT", siIdxId = 3, szName = "VKCLMIT_TRX", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[]{3,4,5}}
            };

            // lRecSize 216 is the last lEndPos, 214, plus the 2-byte gap. siPrimaryIdx 1 is the
            // 0-based list position of VKCLMIT_PRIMARY, not its siIdxId of 2, so reordering the
            // index list means changing it.
            VKCLMIT_tab = new stHdrOO4Otbl
            {
                szTableName = "VKCLMIT",
                siNumCol = 23,
                lRecSize = 216,
                lBufSize = 322,
                pColumn = VKCLMIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = VKCLMIT_idx
            };
        }
    }
}
