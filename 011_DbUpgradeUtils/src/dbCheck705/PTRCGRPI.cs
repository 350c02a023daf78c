/*
 * Describes the PTRCGRPI table as fixed metadata: four columns, one composite primary index, and a
 * table entry over both lists, constructed once in the constructor and read back through
 * GetTableDefn. Its key pairs PtRcGrp with PtRecall rather than using a dedicated id column, and
 * all four columns have width 8 at offsets 0, 10, 20 and 30.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTRCGRPI
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTRCGRPI_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTRCGRPI_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTRCGRPI_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRPI_tab;
        }

        public PTRCGRPI()
        {
            PTRCGRPI_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // PtRcGrp and PtRecall occupy the first two slots and together form the
                    // primary key; Deleted and Audit follow at 20 and 30.
                    siColId = 1,
                    szName = "PtRcGrp",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtRecall",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Primary and unique on the pair siColId 1 and 2, so siFldsInKey is 2; a row is
            // identified only by both values together.
            indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTRCGRPI",
                siIdxId = 1,
                szName = "PTRCGRPI_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            PTRCGRPI_idx = indexes;

            // Audit ends at 38, so lRecSize is 40. siPrimaryIdx 0 is the one entry in
            // PTRCGRPI_idx, and siNumCol 4 and siNumIdx 1 match the list sizes.
            PTRCGRPI_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTRCGRPI",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = PTRCGRPI_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRCGRPI_idx
            };
            return;
        }
    }
}
