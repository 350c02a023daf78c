/*
 * Describes the VKCLAIM table as literal data: ten column entries and three index entries, one of
 * them a three-column key. The constructor wraps them in a table record, and GetTableDefn returns
 * it. Columns follow one another with a 2-byte gap, and lMaxLen is lEndPos minus lBegPos. The
 * record comes last because it reads the two lists from the properties.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class VKCLAIM
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VKCLAIM_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VKCLAIM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VKCLAIM_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return VKCLAIM_tab;
        }

        public VKCLAIM()
        {
            // Every siType 2 and 12 entry reserves 8 bytes. The three error-code columns (siType
            // 96, lPrec 4) reserve 5 bytes each; for example, PatErrCd1 runs from 70 to 75.
            this.VKCLAIM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "PatErrCd1", siType = 96, lPrec = 4, lBegPos = 70, lEndPos = 75, lMaxLen = 5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "PatErrCd2", siType = 96, lPrec = 4, lBegPos = 77, lEndPos = 82, lMaxLen = 5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "PatErrCd3", siType = 96, lPrec = 4, lBegPos = 84, lEndPos = 89, lMaxLen = 5 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Non-unique key on column 2 (VKBatch). lKeyLen is 8 bytes plus the 2-byte gap, which
            // gives 10.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "VKCLAIM",
                siIdxId = 1,
                szName = "VKCLAIM_BATCH",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // The primary key is second in the list, so the table record's siPrimaryIdx is 1, a
            // zero-based position.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "VKCLAIM",
                siIdxId = 2,
                szName = "VKCLAIM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Three-column key on Type, Id and InsNumber, in that order. Each takes 8 bytes plus
            // 2, so lKeyLen is 3 × 10 = 30. siFldsInKey matches the three ids.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "VKCLAIM",
                siIdxId = 3,
                szName = "VKCLAIM_TRX",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 3, 4, 5 }
            });
            this.VKCLAIM_idx = indexList;

            // lRecSize 91 is the last lEndPos of 89 plus 2. siNumCol of 10 and siNumIdx of 3 equal
            // the list counts.
            this.VKCLAIM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "VKCLAIM",
                siNumCol = 10,
                lRecSize = 91,
                lBufSize = 130,
                pColumn = this.VKCLAIM_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.VKCLAIM_idx
            };
        }
    }
}
