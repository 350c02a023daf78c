/*
 * Builds the fixed definition of the PCACCESS table: four 8-position columns, a three-column
 * unique primary index and a two-column secondary index. All of these are tied together in a
 * header that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PCACCESS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PCACCESS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PCACCESS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PCACCESS_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PCACCESS_tab;
        }
        public PCACCESS()
        {
            PCACCESS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "RecType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8}
            };
            // Both keys start with PCView (siColId 1). The secondary key skips RecType and uses {
            // 1, 3 }, PCView and SLevel. Here lKeyLen grows by 10 per key field, 30 for three and
            // 20 for two, even though RecType has lPrec 5.
            this.PCACCESS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName = "PCACCESS", siIdxId = 1, szName = "PCACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 }},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName = "PCACCESS", siIdxId = 2, szName = "PCACCESS_SLEVELKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 }}
            };
            // siPrimaryIdx 0 points at PCACCESS_PRIMARY, the first list entry; lRecSize 40 is the
            // last lEndPos, 38, plus two.
            PCACCESS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PCACCESS",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = PCACCESS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PCACCESS_idx
            };
        }
    }
}
