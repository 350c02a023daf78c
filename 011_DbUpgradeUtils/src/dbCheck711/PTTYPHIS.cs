/*
 * Builds the description of table PTTYPHIS: the PTTYPES columns with an Id column added first, so
 * Patient moves from 0 to 10 and the rest follow 10 positions later. The primary index is on Id
 * alone, and a second index covers Patient and PatType. The constructor fills both lists, then the
 * header that references them, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTTYPHIS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTTYPHIS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTTYPHIS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTTYPHIS_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTTYPHIS_tab;
        }

        public PTTYPHIS()
        {
            PTTYPHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }

            };



            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> LOCAL_PTTYPHIS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();


            // The primary index is listed first here, so siPrimaryIdx below is 0, unlike PTSUMM
            // where the primary index is second.
            LOCAL_PTTYPHIS_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTTYPHIS", siIdxId = 1, szName = "PTTYPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });

            // siColIdxId { 2, 3 } names Patient and PatType by siColId. lKeyLen 19 is (8 + 2) + (7
            // + 2), the same column pair PTTYPES uses as its primary key.
            LOCAL_PTTYPHIS_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTTYPHIS", siIdxId = 2, szName = "PTTYPHIS_PTTYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new Int16[] { 2, 3 } });

            PTTYPHIS_idx = LOCAL_PTTYPHIS_idx;

            // lRecSize 49 is Audit's end at 47 plus 2. siNumCol 5 and siNumIdx 2 must match the
            // list sizes.
            PTTYPHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTTYPHIS",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = PTTYPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTTYPHIS_idx
            };
        }
    }
}
