/*
 * Builds the PLACECD table description in its constructor: three short column descriptors, a
 * unique primary index over Code then Service, and a table descriptor over both, which
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace DbUpgradeUtils.dbCheck711
{
    public class PLACECD
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PLACECD_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PLACECD_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PLACECD_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PLACECD_tab; }
        public PLACECD()
        {
            // ServicePlace has lPrec 2 and so takes 3 bytes (18 to 21), one more than lPrec, as
            // with the other siType 96 columns.
            PLACECD_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Service", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "ServicePlace", siType = 96, lPrec = 2, lBegPos = 18, lEndPos = 21, lMaxLen = 3 }
            };
            // Code and Service take 7 + 2 bytes each in the key, so lKeyLen is 18.
            PLACECD_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PLACECD", siIdxId = 1, szName = "PLACECD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[]{ 1, 2 } }
            };
            // lRecSize 23 is ServicePlace's lEndPos 21 plus 2. siPrimaryIdx 0 is the position of
            // the only index.
            PLACECD_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "PLACECD", siNumCol = 3, lRecSize = 23, lBufSize = 30, pColumn = PLACECD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PLACECD_idx };
        }
    }
}
