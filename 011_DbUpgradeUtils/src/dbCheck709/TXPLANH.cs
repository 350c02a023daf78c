/*
 * Builds a fixed, in-memory description of the TXPLANH table. It uses the same column set as
 * TXPLAN with a leading TxPlanH column, has three indexes, and a header linking both lists with
 * counts and sizes. The constructor fills the lists before the header that references them, and
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXPLANH
    {
        public List<dbCheckShared.stHdrOO4Ocol> TXPLANH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPLANH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl TXPLANH_tab { get; set; }

        /// <summary>
        /// Returns the shared header instance that the constructor built, not a copy.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPLANH_tab;
        }

        public TXPLANH()
        {
            // The extra 10-byte TxPlanH slot at the front moves every TXPLAN column 10 bytes
            // later. Description goes from 20 to 30, InactiveReason from 321 to 331, and the
            // record end from 4352 to 4362. Inserting a column here means shifting every later
            // lBegPos and lEndPos by the new slot width.
            TXPLANH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId =1, szName="TxPlanH", siType =2, lPrec =10, lBegPos =0, lEndPos =8, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =2, szName="TxPlan", siType =2, lPrec =10, lBegPos =10, lEndPos =18, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =3, szName="Patient", siType =2, lPrec =10, lBegPos =20, lEndPos =28, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =4, szName="Description", siType =1, lPrec =30, lBegPos =30, lEndPos =61, lMaxLen =31},
                new dbCheckShared.stHdrOO4Ocol { siColId =5, szName="ChiefConcern", siType =1, lPrec =255, lBegPos =63, lEndPos =319, lMaxLen =256},
                new dbCheckShared.stHdrOO4Ocol { siColId =6, szName="Inactive", siType =2, lPrec =5, lBegPos =321, lEndPos =329, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =7, szName="InactiveReason", siType =1, lPrec =4000, lBegPos =331, lEndPos =4332, lMaxLen =4001},
                new dbCheckShared.stHdrOO4Ocol { siColId =8, szName="InactiveAppUser", siType =2, lPrec =10, lBegPos =4334, lEndPos =4342, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =9, szName="Deleted", siType =2, lPrec =5, lBegPos =4344, lEndPos =4352, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =10, szName="Audit", siType =2, lPrec =10, lBegPos =4354, lEndPos =4362, lMaxLen =8}
            };

            // Key columns are given by siColId: {3} is Patient, {1} is TxPlanH and {2} is TxPlan.
            // Each key is one 8-byte column with lKeyLen 10.
            TXPLANH_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex { szTableName="TXPLANH", siIdxId =1, szName="TXPLANH_PATIENT", siPrimary =0, siUnique =0, siFldsInKey =1, lKeyLen =10, siColIdxId = new short[]{3} },
                new dbCheckShared.stHdrOO4Oindex { szTableName="TXPLANH", siIdxId =2, szName="TXPLANH_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =10, siColIdxId = new short[]{1} },
                new dbCheckShared.stHdrOO4Oindex { szTableName="TXPLANH", siIdxId =3, szName="TXPLANH_TXPLAN", siPrimary =0, siUnique =0, siFldsInKey =1, lKeyLen =10, siColIdxId = new short[]{2} }
            };

            // siNumIdx 3 must match the three list entries. siPrimaryIdx 1 points at the second
            // entry, TXPLANH_PRIMARY, by zero-based position. lRecSize 4364 is the last lEndPos
            // 4362 plus 2.
            TXPLANH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXPLANH",
                siNumCol = 10,
                lRecSize = 4364,
                lBufSize = 4402,
                pColumn = TXPLANH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = TXPLANH_idx
            };
        }
    }
}
