/*
 * Defines a seven-column table with a unique primary key on its first column and a non-unique
 * secondary key on Clinic plus ProdType. Columns are listed first, then the secondary index ahead
 * of the primary one, then the table definition that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck708
{
    public class TLOCRULE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TLOCRULE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TLOCRULE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TLOCRULE_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TLOCRULE_tab;
        }
        public TLOCRULE()
        {
            // CustomLocation is the only slot with an odd lMaxLen: it spans 44 to 51 for lMaxLen
            // 7. This shifts RuleNo to start at 53 and end at 61, instead of landing on the even
            // offsets used by the earlier columns.
            TLOCRULE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1, szName = "TLocRule", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 20, lEndPos = 22, lMaxLen = 2},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4, szName = "Year", siType = 2, lPrec = 10, lBegPos = 24, lEndPos = 32, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 5, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 34, lEndPos = 42, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 6, szName = "CustomLocation", siType = 96, lPrec = 6, lBegPos = 44, lEndPos = 51, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 7, szName = "RuleNo", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8}
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> tmpIdx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The key is built on siColId 2 then 3 (Clinic, then ProdType), and lKeyLen 14 is
            // (8+2)+(2+2). Because the index is not unique, one clinic and product type pair can
            // match several rows.
            tmpIdx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TLOCRULE", siIdxId = 1, szName = "TLOCRULE_CLINICPRODKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new Int16[] { 2, 3 } });
            tmpIdx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TLOCRULE", siIdxId = 2, szName = "TLOCRULE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });
            TLOCRULE_idx = tmpIdx;
            // siPrimaryIdx 1 is the zero-based position of TLOCRULE_PRIMARY in the index list, not
            // its siIdxId. lRecSize 63 is RuleNo's lEndPos of 61 plus two.
            TLOCRULE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "TLOCRULE", siNumCol = 7, lRecSize = 63, lBufSize = 82, pColumn = TLOCRULE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = TLOCRULE_idx };
        }

    }
}
