/*
 * Defines the TXHVDISC table layout: two columns, one unique primary index over both, and a table
 * descriptor built from them that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXHVDISC
    {
        // XHVDISC
        public List<stHdrOO4Ocol> TXHVDISC_col { get; set; }
        public List<stHdrOO4Oindex> TXHVDISC_idx { get; set; }
        public stHdrOO4Otbl TXHVDISC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVDISC_tab;
        }


        public TXHVDISC()
        {
            TXHVDISC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Column 1 spans bytes 0 to 8, and column 2 starts at 10, two bytes past it.
                    // Column 2 is sized from its precision plus one: lPrec 15 gives lMaxLen 16 and
                    // lEndPos 10 + 16 = 26.
                    siColId=1,
                    szName="TxHView", /* TXHVIEW_TXHVDISC_LINK */
                    siType=2,         /* ixkTypeLong */
                    lPrec=10,         /* lGCRf_MaxStrLen */
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2,
                    szName="Discipline", /* REFERRAL_SPECIALTY_BC_ID */
                    siType=96,           /* 96 = ixkTypeArray */
                    lPrec=15,            /* SPECL_CODE_LEN + nullTermLen */
                    lBegPos=10,
                    lEndPos=26,
                    lMaxLen=16
                }
            };

            /* Index Tables */
            List<stHdrOO4Oindex> pConIndx_0_TXHVDISC = new List<stHdrOO4Oindex>();

            /* Index 0 (TXHVDISC_PRIMARY) */
            pConIndx_0_TXHVDISC.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXHVDISC",
                siIdxId = 1,
                szName = "TXHVDISC_PRIMARY",
                siPrimary = 1, /* ixkTrue */
                siUnique = 1,  /* ixkTrue */
                siFldsInKey = 2,
                lKeyLen = 10 + 16 + 2,
                siColIdxId = new short[] { 1, 2 }
            });

            // The key covers both columns. Its lKeyLen of 28 is column 1's ten-byte slot plus
            // column 2's 16 bytes plus two, the same total as lRecSize.
            TXHVDISC_idx = pConIndx_0_TXHVDISC;

            // This is built after TXHVDISC_idx is set, since siNumIdx reads its count. lRecSize 28
            // is column 2's lEndPos, 26, plus two. lBufSize 30 is a literal and does not follow
            // column changes.
            TXHVDISC_tab = new stHdrOO4Otbl() /* OO4Otbl */
            {
                szTableName = "TXHVDISC",
                siNumCol = (short)TXHVDISC_col.Count,
                lRecSize = 10 + 16 + 2,
                lBufSize = 10 + 18 + 2,
                pColumn = TXHVDISC_col,
                siNumIdx = (short)TXHVDISC_idx.Count,
                siPrimaryIdx = 0,
                pIndex = TXHVDISC_idx
            };
        }
    }
}
