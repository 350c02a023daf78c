/*
 * Describes the PROCFEE record layout, its six columns and three indexes, as data, combined into
 * one table descriptor that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROCFEE
    {
        /// <summary>
        /// Fee has lMaxLen 7, so it spans 10 to 17 and Amount starts at 19; the last column,
        /// FeeDates, ends at 57.
        /// </summary>
        public List<stHdrOO4Ocol> PROCFEE_col { get; set; } = new List<stHdrOO4Ocol>
{
            new stHdrOO4Ocol() { siColId=1, szName="Procedure", siType=96, lPrec=7, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol() { siColId=2, szName="Fee", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7 },
            new stHdrOO4Ocol() { siColId=3, szName="Amount", siType=2, lPrec=0, lBegPos=19, lEndPos=27, lMaxLen=8 },
            new stHdrOO4Ocol() { siColId=4, szName="ICharge", siType=2, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8 },
            new stHdrOO4Ocol() { siColId=5, szName="InProcAmount", siType=2, lPrec=0, lBegPos=39, lEndPos=47, lMaxLen=8 },
            new stHdrOO4Ocol() { siColId=6, szName="FeeDates", siType=2, lPrec=10, lBegPos=49, lEndPos=57, lMaxLen=8 },
};

        /// <summary>
        /// Key columns are listed in key order, so PROCFEE_PRIMARY keys on FeeDates before
        /// Procedure. lKeyLen for PROCFEE_PROCEDUREFEE is 10 for Procedure plus 9 for Fee, which
        /// gives 19.
        /// </summary>
        public List<stHdrOO4Oindex> PROCFEE_idx { get; set; } = new List<stHdrOO4Oindex>
{
            new stHdrOO4Oindex() { szTableName="PROCFEE", siIdxId=1, szName="PROCFEE_FEE", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{2}},
            new stHdrOO4Oindex() { szTableName="PROCFEE", siIdxId=2, szName="PROCFEE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{6,1}},
            new stHdrOO4Oindex() { szTableName="PROCFEE", siIdxId=3, szName="PROCFEE_PROCEDUREFEE", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=19, siColIdxId=new short[]{1,2}},
};

        public stHdrOO4Otbl PROCFEE_tab { get; set; }

        public PROCFEE()
        {
            // lRecSize 59 is the last lEndPos of 57 plus two. siPrimaryIdx 1 equals the zero-based
            // position of PROCFEE_PRIMARY in PROCFEE_idx. These are literals and must be kept in
            // step with the lists by hand.
            PROCFEE_tab = new stHdrOO4Otbl() { szTableName = "PROCFEE", siNumCol = 6, lRecSize = 59, lBufSize = 82, pColumn = PROCFEE_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PROCFEE_idx };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCFEE_tab;
        }

    }
}
