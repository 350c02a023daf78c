/*
 * Describes the two-column PROCINC record layout and its single index, returned together by
 * GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROCINC
    {
        public List<stHdrOO4Ocol> PROCINC_col { get; set; } = new List<stHdrOO4Ocol>
{
            new stHdrOO4Ocol() { siColId=1, szName="Procedure", siType=96, lPrec=7, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol() { siColId=2, szName="IncompProcedure", siType=96, lPrec=7, lBegPos=10, lEndPos=18, lMaxLen=8 },
};

        /// <summary>
        /// The only index has siPrimary and siUnique set over both columns together. Its lKeyLen of
        /// 20 is each column's lMaxLen 8 plus two.
        /// </summary>
        public List<stHdrOO4Oindex> PROCINC_idx { get; set; } = new List<stHdrOO4Oindex>
{
            new stHdrOO4Oindex() { szTableName="PROCINC", siIdxId=1, szName="PROCINC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{1,2}},
};

        public stHdrOO4Otbl PROCINC_tab { get; set; }

        public PROCINC()
        {
            // lRecSize 20 is the last lEndPos of 18 plus two. siPrimaryIdx 0 matches the single
            // entry in PROCINC_idx.
            PROCINC_tab = new stHdrOO4Otbl() { szTableName = "PROCINC", siNumCol = 2, lRecSize = 20, lBufSize = 22, pColumn = PROCINC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROCINC_idx };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCINC_tab;
        }

    }
}
