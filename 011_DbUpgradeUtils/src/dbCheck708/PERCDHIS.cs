/*
 * Builds the fixed definition of the PERCDHIS table: twelve columns, a unique primary index on the
 * first, and a non-unique index on the second, PerCondDis. All of these are gathered into a header
 * that GetTableDefn returns. Columns 3 to 12 repeat the PERCODIS columns from ProdType onward,
 * with the same types and lengths. Each of those columns sits 10 positions later than in PERCODIS.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PERCDHIS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PERCDHIS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PERCDHIS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PERCDHIS_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PERCDHIS_tab;
        }
        public PERCDHIS()
        {
            // The siType 96 columns take lMaxLen = lPrec + 1. So ProdType (lPrec 1) spans 20 to
            // 22, Provider (10) spans 24 to 35 and PerCond (6) spans 37 to 44. After the
            // two-position gap, Section starts at 46.
            PERCDHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "PerCdHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "PerCondDis", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 20, lEndPos = 22, lMaxLen = 2},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 24, lEndPos = 35, lMaxLen = 11},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 37, lEndPos = 44, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "Section", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 7, szName = "Order", siType = 2, lPrec = 5, lBegPos = 56, lEndPos = 64, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 8, szName = "Color", siType = 2, lPrec = 10, lBegPos = 66, lEndPos = 74, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 9, szName = "Chart", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 11, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 12, szName = "SiteRestricted", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8}
            };
            // The PerCondDis index is listed first, so the primary key, siColIdxId { 1 } for
            // PerCdHis, is the second entry.
            this.PERCDHIS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName = "PERCDHIS", siIdxId = 1, szName = "PERCDHIS_PERCONDDIS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName = "PERCDHIS", siIdxId = 2, szName = "PERCDHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }}
            };
            // siPrimaryIdx is 1, the zero-based list position of PERCDHIS_PRIMARY, not its siIdxId
            // of 2. lRecSize 116 is SiteRestricted's lEndPos, 114, plus two. siNumCol 12 and
            // siNumIdx 2 must track the lists.
            PERCDHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PERCDHIS",
                siNumCol = 12,
                lRecSize = 116,
                lBufSize = 170,
                pColumn = PERCDHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PERCDHIS_idx
            };
        }
    }
}
