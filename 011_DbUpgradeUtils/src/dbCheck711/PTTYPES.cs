/*
 * Builds the description of table PTTYPES: four columns, a single index, and a header wrapping
 * both, which GetTableDefn returns. The lists are built before the header because the header keeps
 * references to them.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTTYPES
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTTYPES_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTTYPES_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTTYPES_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTTYPES_tab;
        }

        public PTTYPES()
        {
            // Patient takes 8 + 2 positions, PatType 7 + 2, Deleted 8 + 2, and Audit starts at 29.
            PTTYPES_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }

            };



            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> LOCAL_PTTYPES_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();


            // The only index is the primary key over Patient and PatType. lKeyLen 19 is (8 + 2) +
            // (7 + 2).
            LOCAL_PTTYPES_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTTYPES", siIdxId = 1, szName = "PTTYPES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new Int16[] { 1, 2 } });

            PTTYPES_idx = LOCAL_PTTYPES_idx;

            // siPrimaryIdx 0 is the position of that single index in pIndex. lRecSize 39 is
            // Audit's end at 37 plus 2.
            PTTYPES_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTTYPES",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = PTTYPES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTTYPES_idx
            };
        }
    }
}
