/*
 * Holds a literal description of the IUSERPWH table, built in the constructor: five column
 * descriptors, one primary unique index on column 1, and a table descriptor that GetTableDefn
 * returns. That descriptor's pColumn and pIndex point at the two lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class IUSERPWH
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IUSERPWH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> IUSERPWH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IUSERPWH_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return IUSERPWH_tab;
        }

        public IUSERPWH()
        {
            // Columns pack as in the other tables. Password has lMaxLen 256, its lPrec of 255 plus
            // 1, and spans 20 to 276, so PasswordSetDate begins at 278. The final lEndPos of 296
            // plus 2 gives lRecSize 298.
            IUSERPWH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "iUserPwhId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "iUser", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Password", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "PasswordSetDate", siType = 12, lPrec = 1, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8 }
            };

            IUSERPWH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                {
                    // lKeyLen 10 is iUserPwhId's lMaxLen of 8 plus 2.
                    szTableName = "IUSERPWH",
                    siIdxId = 1,
                    szName = "IUSERPWH_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // Must come after both lists are assigned; if built earlier, pColumn and pIndex would
            // receive null. siNumCol 5 and siNumIdx 1 match the list counts.
            IUSERPWH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "IUSERPWH",
                siNumCol = 5,
                lRecSize = 298,
                lBufSize = 314,
                pColumn = IUSERPWH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IUSERPWH_idx
            };
        }
    }
}
