/*
 * Builds, in the constructor, a fixed description of the TRXPOL table: 15 column entries, three
 * index entries and a table header given both lists, which GetTableDefn returns. The columns and
 * indexes are set before the header because its initializer reads them. The header's counts,
 * record size and primary position are hand-typed literals that must match the lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class TRXPOL
    {
        /// <summary>
        /// Columns use the same layout as the other tables: lEndPos is lBegPos plus lMaxLen, and
        /// the next column starts two later.
        /// </summary>
        public List<stHdrOO4Ocol> TRXPOL_col { get; set; }
        public List<stHdrOO4Oindex> TRXPOL_idx { get; set; }
        public stHdrOO4Otbl TRXPOL_tab { get; set; }


        // support method
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header as it now stands. Assigning new lists to the properties later
            // does not update it.
            return TRXPOL_tab;
        }
        public TRXPOL()
        {
            // The siType 1 column PreAuth has lMaxLen 21 for lPrec 20. The siType 12 date columns
            // use lPrec 1 with lMaxLen 8.
            TRXPOL_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId =    1, szName = "TrxPol", siType =    2, lPrec =   10, lBegPos =    0, lEndPos =    8, lMaxLen =    8 },
				new stHdrOO4Ocol { siColId =    2, szName = "PolicyId", siType =    2, lPrec =   10, lBegPos =   10, lEndPos =   18, lMaxLen =    8 },
				new stHdrOO4Ocol { siColId =    3, szName = "Type", siType =    2, lPrec =    5, lBegPos =   20, lEndPos =   28, lMaxLen =    8 },
				new stHdrOO4Ocol { siColId =    4, szName = "Id", siType =    2, lPrec =   10, lBegPos =   30, lEndPos =   38, lMaxLen =    8 },
				new stHdrOO4Ocol { siColId =    5, szName = "Treatment", siType =    2, lPrec =    5, lBegPos =   40, lEndPos =   48, lMaxLen =    8 },
				new stHdrOO4Ocol { siColId =    6, szName = "PreAuth", siType =    1, lPrec =   20, lBegPos =   50, lEndPos =   71, lMaxLen =   21 },
				new stHdrOO4Ocol { siColId =    7, szName = "PreAuthStartDate", siType =   12, lPrec =    1, lBegPos =   73, lEndPos =   81, lMaxLen =    8 },
				new stHdrOO4Ocol { siColId =    8, szName = "PreAuthEndDate", siType =   12, lPrec =    1, lBegPos =   83, lEndPos =   91, lMaxLen =    8 },
				new stHdrOO4Ocol { siColId =    9, szName = "SubmitDate", siType =   12, lPrec =    1, lBegPos =   93, lEndPos =  101, lMaxLen =    8 },
				new stHdrOO4Ocol { siColId =   10, szName = "Submitted", siType =    2, lPrec =    5, lBegPos =  103, lEndPos =  111, lMaxLen =    8 },
				new stHdrOO4Ocol { siColId =   11, szName = "Received", siType =    2, lPrec =    5, lBegPos =  113, lEndPos =  121, lMaxLen =    8 },
				new stHdrOO4Ocol { siColId =   12, szName = "ReceiveDate", siType =   12, lPrec =    1, lBegPos =  123, lEndPos =  131, lMaxLen =    8 },
				new stHdrOO4Ocol { siColId =   13, szName = "Denied", siType =    2, lPrec =    5, lBegPos =  133, lEndPos =  141, lMaxLen =    8 },
				new stHdrOO4Ocol { siColId =   14, szName = "ServAuthException", siType =    2, lPrec =    5, lBegPos =  143, lEndPos =  151, lMaxLen =    8 },
				new stHdrOO4Ocol { siColId =   15, szName = "Audit", siType =    2, lPrec =   10, lBegPos =  153, lEndPos =  161, lMaxLen =    8 },
			};
            List<stHdrOO4Oindex> y = new List<stHdrOO4Oindex>();
            // Non-unique index on PreAuth alone. lKeyLen 23 is its lMaxLen 21 plus two.
            y.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TRXPOL",
                    siIdxId = 1,
                    szName = "TRXPOL_PREAUTH",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 23,
                    siColIdxId = new short[] { 6 }
                }
);
            // Unique primary index on TrxPol, where lKeyLen 10 is 8 plus two. Because it is second
            // in the list, siPrimaryIdx 1 selects it.
            y.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TRXPOL",
                    siIdxId = 2,
                    szName = "TRXPOL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
);
            // Non-unique index over Type, Id and Treatment. lKeyLen 30 is three columns of 8, each
            // plus two.
            y.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TRXPOL",
                    siIdxId = 3,
                    szName = "TRXPOL_TRXKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 3, 4, 5 }
                }
);
            TRXPOL_idx = y;
            // lRecSize 163 is Audit's lEndPos 161 plus two. siNumCol 15 and siNumIdx 3 match the
            // list counts.
            TRXPOL_tab = new stHdrOO4Otbl
            {
                szTableName = "TRXPOL",
                siNumCol = 15,
                lRecSize = 163,
                lBufSize = 242,
                pColumn = TRXPOL_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = TRXPOL_idx
            };
        }

    }
}
