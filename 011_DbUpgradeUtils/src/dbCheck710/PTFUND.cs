/*
 * Builds the PTFUND table description: ten columns with byte offsets and three indexes, the second
 * of which is primary. A header ties them together and is returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTFUND
    {
        public List<stHdrOO4Ocol> PTFUND_col { get; set; }
        public List<stHdrOO4Oindex> PTFUND_idx { get; set; }
        public stHdrOO4Otbl PTFUND_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFUND_tab;
        }
        public PTFUND()
        {
            // Amount is siType 2 with lPrec 0 but still takes 8 bytes. Insurance (siType 96, lPrec
            // 6) takes 7, so Type starts at 29 rather than on a multiple of 10. Comment is the
            // widest column at 201 bytes, spanning 69 to 270.
            PTFUND_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId=1,szName="PtFund",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="Patient",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,szName="Insurance",siType=96,lPrec=6,lBegPos=20,lEndPos=27,lMaxLen=7},
                new stHdrOO4Ocol{siColId=4,szName="Type",siType=2,lPrec=5,lBegPos=29,lEndPos=37,lMaxLen=8},
                new stHdrOO4Ocol{siColId=5,szName="Amount",siType=2,lPrec=0,lBegPos=39,lEndPos=47,lMaxLen=8},
                new stHdrOO4Ocol{siColId=6,szName="TrxType",siType=2,lPrec=5,lBegPos=49,lEndPos=57,lMaxLen=8},
                new stHdrOO4Ocol{siColId=7,szName="TrxOrigRecNo",siType=2,lPrec=10,lBegPos=59,lEndPos=67,lMaxLen=8},
                new stHdrOO4Ocol{siColId=8,szName="Comment",siType=1,lPrec=200,lBegPos=69,lEndPos=270,lMaxLen=201},
                new stHdrOO4Ocol{siColId=9,szName="Method",siType=2,lPrec=5,lBegPos=272,lEndPos=280,lMaxLen=8},
                new stHdrOO4Ocol{siColId=10,szName="Audit",siType=2,lPrec=10,lBegPos=282,lEndPos=290,lMaxLen=8}
            };
            List<stHdrOO4Oindex> lIdx = new List<stHdrOO4Oindex>();

            // A non-unique index on Patient (siColId 2) alone, with lKeyLen 8 + 2 = 10.
            lIdx.Add(new stHdrOO4Oindex { szTableName = "PTFUND", siIdxId = 1, szName = "PTFUND_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            lIdx.Add(new stHdrOO4Oindex { szTableName = "PTFUND", siIdxId = 2, szName = "PTFUND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Indexes TrxOrigRecNo (siColId 7) on its own, non-unique, with the same 10-byte key
            // length as the other one-column keys.
            lIdx.Add(new stHdrOO4Oindex { szTableName = "PTFUND", siIdxId = 3, szName = "PTFUND_TRXORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } });

            PTFUND_idx = lIdx;
            // siPrimaryIdx 1 points at PTFUND_PRIMARY, which is second in the list. lRecSize 292
            // is Audit's lEndPos 290 plus 2.
            PTFUND_tab = new stHdrOO4Otbl { szTableName = "PTFUND", siNumCol = 10, lRecSize = 292, lBufSize = 330, pColumn = PTFUND_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTFUND_idx };
        }
    }
}
