/*
 * Builds the fixed definition of the PERCODIS table: eleven columns, a unique primary index on the
 * first, and a four-column non-unique index. All of these are gathered into a header that
 * GetTableDefn returns. Its columns match columns 2 to 12 of PERCDHIS in name, type and length,
 * with every position 10 lower.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PERCODIS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PERCODIS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PERCODIS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PERCODIS_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PERCODIS_tab;
        }
        public PERCODIS()
        {
            // Positions follow the same rule as the other tables: lEndPos = lBegPos + lMaxLen,
            // with two positions between columns. So Provider (lMaxLen 11) runs 14 to 25 and
            // PerCond starts at 27.
            PERCODIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "PerCondDis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "Section", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 7, szName = "Color", siType = 2, lPrec = 10, lBegPos = 56, lEndPos = 64, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 8, szName = "Chart", siType = 2, lPrec = 5, lBegPos = 66, lEndPos = 74, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 86, lEndPos = 94, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 11, szName = "SiteRestricted", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8}
            };
            // PERCODIS_PROVIDER keys on { 2, 3, 4, 5 }, which are ProdType, Provider, PerCond and
            // Section, so siFldsInKey is 4. Its lKeyLen of 36 is not 10 per field as in the one-
            // and two-column keys.
            this.PERCODIS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName = "PERCODIS", siIdxId = 1, szName = "PERCODIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName = "PERCODIS", siIdxId = 2, szName = "PERCODIS_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 36, siColIdxId = new short[] { 2, 3, 4, 5 }}
            };
            // siPrimaryIdx 0 matches PERCODIS_PRIMARY at the head of the list; lRecSize 106 is the
            // last lEndPos, 104, plus two.
            PERCODIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PERCODIS",
                siNumCol = 11,
                lRecSize = 106,
                lBufSize = 154,
                pColumn = PERCODIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PERCODIS_idx
            };
        }
    }
}
