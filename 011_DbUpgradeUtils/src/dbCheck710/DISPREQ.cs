/*
 * Describes the DISPREQ table for the schema check: eleven columns, three indexes and a header
 * that links them. The constructor fills the column list, then the index list, then the header
 * that refers to both, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DISPREQ
    {
        /// <summary>
        /// Each entry's lMaxLen equals lEndPos minus lBegPos; for example, Provider spans 10 to 21
        /// for a width of 11, one more than its lPrec of 10.
        /// </summary>
        public List<stHdrOO4Ocol> DISPREQ_col { get; set; }
        /// <summary>
        /// siColIdxId holds siColId values rather than list positions, so the {10} in
        /// DISPREQ_DATEOUT names DateOut. Key lengths here are 10 for a single siType 2 column and
        /// 13 for the Provider column.
        /// </summary>
        public List<stHdrOO4Oindex> DISPREQ_idx { get; set; }
        public stHdrOO4Otbl DISPREQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DISPREQ_tab; }

        public DISPREQ()
        {
            DISPREQ_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = @"DispReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = @"Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 3, szName = @"Order", siType = 2, lPrec = 10, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = @"DispCode", siType = 96, lPrec = 6, lBegPos = 33, lEndPos = 40, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = @"Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = @"KitType", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = @"Sundry", siType = 96, lPrec = 6, lBegPos = 61, lEndPos = 68, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 8, szName = @"Date", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = @"Time", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = @"DateOut", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = @"TimeOut", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 }
            };

            // Index definitions
            DISPREQ_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = @"DISPREQ", siIdxId = 1, szName = @"DISPREQ_DATEOUT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {10} },
                new stHdrOO4Oindex { szTableName = @"DISPREQ", siIdxId = 2, szName = @"DISPREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1} },
                new stHdrOO4Oindex { szTableName = @"DISPREQ", siIdxId = 3, szName = @"DISPREQ_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new Int16[] {2} }
            };


            // siPrimaryIdx is a zero-based position in DISPREQ_idx. The primary index is the
            // second entry (siIdxId 2), so the value is 1 rather than the 0 used by the
            // single-index tables. siNumIdx 3 and siNumCol 11 match the list counts, and lRecSize
            // 110 is TimeOut's lEndPos of 108 plus 2.
            DISPREQ_tab = new stHdrOO4Otbl
            {
                szTableName = @"DISPREQ",
                siNumCol = 11,
                lRecSize = 110 ,
                lBufSize = 154,
                pColumn = DISPREQ_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = DISPREQ_idx
            };


        }

    }
}
