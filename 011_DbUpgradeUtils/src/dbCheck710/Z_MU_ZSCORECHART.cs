/*
 * Describes the two-column Z_MU_ZSCORECHART layout, ZScore and Percentile, each an 8-byte numeric
 * column, keyed uniquely on ZScore. GetTableDefn returns the header the constructor builds.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck710
{
    public class Z_MU_ZSCORECHART
    {
        public List<stHdrOO4Ocol> Z_MU_ZSCORECHART_col { get; set; }
        public List<stHdrOO4Oindex> Z_MU_ZSCORECHART_idx { set; get; }
        public stHdrOO4Otbl Z_MU_ZSCORECHART_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn()  // returns the table parms.s
        {
            return Z_MU_ZSCORECHART_tab;
        }

        public Z_MU_ZSCORECHART()
        {
            Z_MU_ZSCORECHART_col = new List<stHdrOO4Ocol> {
new stHdrOO4Ocol(){siColId=1, szName="ZScore", siType=2, lPrec=3, lBegPos=0, lEndPos=8, lMaxLen=8},
new stHdrOO4Ocol(){siColId=2, szName="Percentile", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8}// 20 /26
};
            // siColIdxId 1 refers to ZScore by its siColId, and lKeyLen 10 is one 10-byte column
            // step.
            Z_MU_ZSCORECHART_idx = new List<stHdrOO4Oindex>
            {
new stHdrOO4Oindex()
{
szTableName="Z_MU_ZSCORECHART",
siIdxId=1,
szName="Z_MU_ZSCORECHART_PK",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=10,
siColIdxId=new[]{(short)1}
}
            };
            // lRecSize 20 is Percentile's end, 18, plus 2; siNumCol must stay equal to the two
            // list entries.
            Z_MU_ZSCORECHART_tab = new stHdrOO4Otbl()
            {
                szTableName = "Z_MU_ZSCORECHART",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = Z_MU_ZSCORECHART_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = Z_MU_ZSCORECHART_idx
            };
        }
    }
}
