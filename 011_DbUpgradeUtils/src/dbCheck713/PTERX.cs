/*
 * Builds the in-memory description of the PTERX table: seven columns, one index, and a table entry
 * created from both lists afterwards, which GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTERX
    {
        public List<stHdrOO4Ocol> PTERX_col { get; set; }

        public List<stHdrOO4Oindex> PTERX_idx { get; set; }

        public stHdrOO4Otbl PTERX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTERX_tab; }

        /// <summary>
        /// Each of the five LastUpdate columns needs lPrec plus one places (25), and they sit two
        /// apart. For example, LastUpdateRx spans 10 to 35 and LastUpdateMeds starts at 37.
        /// </summary>
        public PTERX()
        {
                /// PTERX_PRIMARY (Primary key)
                PTERX_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 2, szName = "LastUpdateRx", siType = 1, lPrec=24, lBegPos=10, lEndPos=35, lMaxLen=25 },
                new stHdrOO4Ocol { siColId = 3, szName = "LastUpdateMeds", siType = 1, lPrec=24, lBegPos=37, lEndPos=62, lMaxLen=25 },
                new stHdrOO4Ocol { siColId = 4, szName = "LastUpdateReviews", siType = 1, lPrec=24, lBegPos=64, lEndPos=89, lMaxLen=25 },
                new stHdrOO4Ocol { siColId = 5, szName = "LastUpdateAllergies", siType = 1, lPrec=24, lBegPos=91, lEndPos=116, lMaxLen=25 },
                new stHdrOO4Ocol { siColId = 6, szName = "LastUpdateProblems", siType = 1, lPrec=24, lBegPos=118, lEndPos=143, lMaxLen=25 },
                new stHdrOO4Ocol { siColId = 7, szName = "RequiresSync", siType = 2, lPrec=5, lBegPos=145, lEndPos=153, lMaxLen=8 }

                };

                // The only index keys on Patient, whose width is 8 plus the gap, hence lKeyLen 10.
                PTERX_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName="PTERX", siIdxId=1, szName="PTERX_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 } }
               };

            // With a single index, siPrimaryIdx must be 0. lRecSize is the end of RequiresSync
            // plus two: 153 + 2 = 155.
            PTERX_tab = new stHdrOO4Otbl
            {
                szTableName = "PTERX",
                siNumCol = 7,
                lRecSize = 155,
                lBufSize = 162,
                pColumn = PTERX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTERX_idx
            };
        }
    }
}
