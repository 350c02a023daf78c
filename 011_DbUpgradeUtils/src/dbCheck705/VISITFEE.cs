/*
 * Describes the VISITFEE table as literal data: three columns and one two-column primary index.
 * The constructor wraps them in a table record, which GetTableDefn returns. The record is created
 * after both lists because it reads them from the properties.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class VISITFEE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VISITFEE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VISITFEE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VISITFEE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return VISITFEE_tab;
        }

        public VISITFEE()
        {
            // VisitFee has lPrec 0 but still reserves 8 bytes (14 to 22), like every siType 2
            // entry here.
            this.VISITFEE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "VisitFee", siType = 2, lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Composite primary key on columns 1 and 2. lKeyLen is (8 + 2) for PolIns plus (2 + 2)
            // for ProdType, which gives 14. siFldsInKey matches the two ids listed.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "VISITFEE",
                siIdxId = 1,
                szName = "VISITFEE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 14,
                siColIdxId = new short[] { 1, 2 }
            });
            this.VISITFEE_idx = indexList;

            // lRecSize 24 is the last lEndPos of 22 plus the 2-byte gap. siPrimaryIdx 0 points at
            // the only index.
            this.VISITFEE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "VISITFEE",
                siNumCol = 3,
                lRecSize = 24,
                lBufSize = 26,
                pColumn = this.VISITFEE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.VISITFEE_idx
            };
        }
    }
}
