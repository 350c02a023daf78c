/*
 * Builds the fixed definition of the two-column Z_MU_ZSCORECHART table, with a primary unique
 * index on its first column and a header that references both lists. GetTableDefn returns that
 * header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck711
{
    public class Z_MU_ZSCORECHART
    {
        public List<stHdrOO4Ocol> Z_MU_ZSCORECHART_col { get; set; }
        public List<stHdrOO4Oindex> Z_MU_ZSCORECHART_idx { get; set; }
        public stHdrOO4Otbl Z_MU_ZSCORECHART_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return Z_MU_ZSCORECHART_tab;
        }
        public Z_MU_ZSCORECHART()
        {
            Z_MU_ZSCORECHART_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId=1,szName="ZScore",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=3,lBegPos=0,lEndPos=8,lMaxLen=8,

                },
                new stHdrOO4Ocol()
                {
                    siColId=2,szName="Percentile",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8,

                }
            };
            // Keys on column 1 alone, so siFldsInKey is 1. lKeyLen 10 equals the distance from
            // column 1's start at 0 to column 2's start at 10.
            Z_MU_ZSCORECHART_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                 { szTableName = "Z_MU_ZSCORECHART",
                     siIdxId = 1,
                     szName = "Z_MU_ZSCORECHART_PK",
                     siPrimary = 1,
                     siUnique = 1,
                     siFldsInKey =  1,
                     lKeyLen =  10,
                     siColIdxId = new short[] { 1}

                 }
            };

            // siNumCol 2 and siNumIdx 1 repeat the list counts and need updating with them.
            // lRecSize 20 is the second column's lEndPos, 18, plus 2.
            Z_MU_ZSCORECHART_tab = new stHdrOO4Otbl()
            { szTableName = "Z_MU_ZSCORECHART",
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
