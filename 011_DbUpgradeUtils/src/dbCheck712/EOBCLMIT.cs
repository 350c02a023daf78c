/*
 * Builds an in-memory definition of the EOBCLMIT table: 31 columns with byte offsets and lengths,
 * two indexes, and a table header tying them together. The constructor fills the column and index
 * lists first and then builds the header from those same list instances. Callers get the result
 * through GetTableDefn; nothing here touches a database.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class EOBCLMIT
    {
        #region Properties
        /// <summary>
        /// Columns in siColId order; siColId is 1-based and is what each index's siColIdxId array
        /// refers to.
        /// </summary>
        public List<stHdrOO4Ocol> EOBCLMIT_col { get; set; }
        public List<stHdrOO4Oindex> EOBCLMIT_idx { get; set; }
        /// <summary>
        /// pColumn and pIndex point at the two lists above, not copies, so editing list contents
        /// shows through here, but assigning a new list to either property leaves this header on
        /// the old one.
        /// </summary>
        public stHdrOO4Otbl EOBCLMIT_tab { get; set; }
        #endregion
        /// <summary>
        /// Returns the header the constructor built, unless a caller has since set the property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBCLMIT_tab;
        }
        public EOBCLMIT()
        {
            // Each column starts two bytes after the previous one ends and spans lMaxLen bytes:
            // EOBClmIt runs 0 to 8, EOBClaim starts at 10, and ErrDesc runs 70 to 326 for its 256
            // bytes.
            EOBCLMIT_col = new List<stHdrOO4Ocol> {
                 new stHdrOO4Ocol{siColId=1, szName="EOBClmIt", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=2, szName="EOBClaim", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=3, szName="TrxType", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=4, szName="OrigRecNo", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=5, szName="EOBType", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=6, szName="ProcessType", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=7, szName="ErrCode", siType=2, lPrec=5, lBegPos=60, lEndPos=68, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=8, szName="ErrDesc", siType=1, lPrec=255, lBegPos=70, lEndPos=326, lMaxLen=256},
                 new stHdrOO4Ocol{siColId=9, szName="ServiceIdQual", siType=1, lPrec=2, lBegPos=328, lEndPos=331, lMaxLen=3},
                 new stHdrOO4Ocol{siColId=10, szName="ServiceId", siType=1, lPrec=48, lBegPos=333, lEndPos=382, lMaxLen=49},
                 new stHdrOO4Ocol{siColId=11, szName="ProcMod", siType=1, lPrec=2, lBegPos=384, lEndPos=387, lMaxLen=3},
                 new stHdrOO4Ocol{siColId=12, szName="ProcMod2", siType=1, lPrec=2, lBegPos=389, lEndPos=392, lMaxLen=3},
                 new stHdrOO4Ocol{siColId=13, szName="ProcMod3", siType=1, lPrec=2, lBegPos=394, lEndPos=397, lMaxLen=3},
                 new stHdrOO4Ocol{siColId=14, szName="ProcMod4", siType=1, lPrec=2, lBegPos=399, lEndPos=402, lMaxLen=3},
                 new stHdrOO4Ocol{siColId=15, szName="LineItmChrgAmt", siType=2, lPrec=0, lBegPos=404, lEndPos=412, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=16, szName="LineItmPmtAmt", siType=2, lPrec=0, lBegPos=414, lEndPos=422, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=17, szName="NUBCRevCode", siType=1, lPrec=48, lBegPos=424, lEndPos=473, lMaxLen=49},
                 new stHdrOO4Ocol{siColId=18, szName="UnitsSvcPaidCnt", siType=2, lPrec=5, lBegPos=475, lEndPos=483, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=19, szName="ServiceIdQual2", siType=1, lPrec=2, lBegPos=485, lEndPos=488, lMaxLen=3},
                 new stHdrOO4Ocol{siColId=20, szName="ServiceId2", siType=1, lPrec=48, lBegPos=490, lEndPos=539, lMaxLen=49},
                 new stHdrOO4Ocol{siColId=21, szName="Proc2Mod", siType=1, lPrec=2, lBegPos=541, lEndPos=544, lMaxLen=3},
                 new stHdrOO4Ocol{siColId=22, szName="Proc2Mod2", siType=1, lPrec=2, lBegPos=546, lEndPos=549, lMaxLen=3},
                 new stHdrOO4Ocol{siColId=23, szName="Proc2Mod3", siType=1, lPrec=2, lBegPos=551, lEndPos=554, lMaxLen=3},
                 new stHdrOO4Ocol{siColId=24, szName="Proc2Mod4", siType=1, lPrec=2, lBegPos=556, lEndPos=559, lMaxLen=3},
                 new stHdrOO4Ocol{siColId=25, szName="ProcDesc", siType=1, lPrec=80, lBegPos=561, lEndPos=642, lMaxLen=81},
                 new stHdrOO4Ocol{siColId=26, szName="OrigUnitsSvcCnt", siType=2, lPrec=5, lBegPos=644, lEndPos=652, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=27, szName="DateStart", siType=12, lPrec=1, lBegPos=654, lEndPos=662, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=28, szName="DateEnd", siType=12, lPrec=1, lBegPos=664, lEndPos=672, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=29, szName="LocationNum", siType=1, lPrec=50, lBegPos=674, lEndPos=725, lMaxLen=51},
                 new stHdrOO4Ocol{siColId=30, szName="LineItemCtrl", siType=1, lPrec=50, lBegPos=727, lEndPos=778, lMaxLen=51},
                 new stHdrOO4Ocol{siColId=31, szName="PolicyFormId", siType=1, lPrec=50, lBegPos=780, lEndPos=831, lMaxLen=51}
            };
            List<stHdrOO4Oindex> lstIDX = new List<stHdrOO4Oindex>();
            // Non-unique key on siColId 2 and 7 (EOBClaim, ErrCode). lKeyLen is each key column's
            // lMaxLen plus 2, summed: (8 + 2) + (8 + 2) = 20; the primary key below gives 8 + 2 =
            // 10.
            lstIDX.Add(new stHdrOO4Oindex { szTableName = "EOBCLMIT", siIdxId = 1, szName = "EOBCLMIT_EOBCLAIM", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 7 } });
            lstIDX.Add(new stHdrOO4Oindex { szTableName = "EOBCLMIT", siIdxId = 2, szName = "EOBCLMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.EOBCLMIT_idx = lstIDX;
            // Built last because it captures the lists assigned above; built earlier, pColumn and
            // pIndex would be null. siPrimaryIdx = 1 is the zero-based list position of
            // EOBCLMIT_PRIMARY, whose siIdxId is 2. lRecSize 833 is the last lEndPos, 831, plus
            // the 2-byte gap.
            this.EOBCLMIT_tab = new stHdrOO4Otbl { szTableName = "EOBCLMIT", siNumCol = 31, lRecSize = 833, lBufSize = 946, pColumn = EOBCLMIT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EOBCLMIT_idx };
        }
    }
}
