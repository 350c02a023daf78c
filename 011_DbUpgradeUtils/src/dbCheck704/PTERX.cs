/*
 * Builds the PTERX table definition: one numeric Patient column followed by five OO4OT_RTXT
 * columns, a single primary index on Patient, and a header linking both lists. GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTERX
    {
        public List<stHdrOO4Ocol> PTERX_col { get; set; }
        public List<stHdrOO4Oindex> PTERX_idx { get; set; }
        public stHdrOO4Otbl PTERX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTERX_tab;
        }
        #region Constructors
        public PTERX()
        {
            // Each OO4OT_RTXT column has lPrec 24 and lMaxLen 25 and starts 2 past the previous
            // end: 10 to 35, 37 to 62, and so on up to 143.
            PTERX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="Patient", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=2, szName="LastUpdateRx", siType=(short)DataType.OO4OT_RTXT, lPrec=24, lBegPos=10, lEndPos=35, lMaxLen=25 },
                new stHdrOO4Ocol{ siColId=3, szName="LastUpdateMeds", siType=(short)DataType.OO4OT_RTXT, lPrec=24, lBegPos=37, lEndPos=62, lMaxLen=25 },
                new stHdrOO4Ocol{ siColId=4, szName="LastUpdateReviews", siType=(short)DataType.OO4OT_RTXT, lPrec=24, lBegPos=64, lEndPos=89, lMaxLen=25 },
                new stHdrOO4Ocol{ siColId=5, szName="LastUpdateAllergies", siType=(short)DataType.OO4OT_RTXT, lPrec=24, lBegPos=91, lEndPos=116, lMaxLen=25 },
                new stHdrOO4Ocol{ siColId=6, szName="LastUpdateProblems", siType=(short)DataType.OO4OT_RTXT, lPrec=24, lBegPos=118, lEndPos=143, lMaxLen=25 }
            };
            PTERX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PTERX",
                    siIdxId = 1,
                    szName = "PTERX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{ 1 }
                }
            };
            // lRecSize 145 is the final lEndPos, 143, plus 2. siPrimaryIdx 0 names the only index.
            // siNumCol 6 and siNumIdx 1 match the list counts built just above.
            PTERX_tab = new stHdrOO4Otbl
            {
                szTableName = "PTERX",
                siNumCol = 6,
                lRecSize = 145,
                lBufSize = 150,
                pColumn = PTERX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTERX_idx
            };
        }
        #endregion
    }
}
