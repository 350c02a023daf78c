/*
 * Holds the hard-coded structure of the PTRCGRIH table: five columns, two indexes (a primary key
 * plus a two-column lookup), and a table entry referencing both lists. The constructor builds them
 * in order (columns, indexes, table) because the table entry is initialised from the two lists.
 * GetTableDefn only returns the resulting table entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTRCGRIH
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTRCGRIH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTRCGRIH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTRCGRIH_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRIH_tab;
        }

        public PTRCGRIH()
        {
            PTRCGRIH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // All five columns use siType 2 and width 8, so the offsets step by exactly
                    // ten: 0, 10, 20, 30, 40.
                    siColId = 1,
                    szName = "PtRcGrIH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtRcGrp",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PtRecall",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                }
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Primary, unique key on siColId 1 (PtRcGrIH); it is added first, which is why
            // siPrimaryIdx below is 0.
            indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTRCGRIH",
                siIdxId = 1,
                szName = "PTRCGRIH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique two-field index on siColId 2 and 3, which in this table are PtRcGrp and
            // PtRecall; siFldsInKey 2 matches the two-element siColIdxId.
            indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTRCGRIH",
                siIdxId = 2,
                szName = "PTRCGRIH_PTRCGRPKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 3 }
            });
            PTRCGRIH_idx = indexes;

            // Audit ends at 48, giving lRecSize 50. siNumIdx 2 counts both indexes, and swapping
            // their Add order would require siPrimaryIdx 1.
            PTRCGRIH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTRCGRIH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTRCGRIH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTRCGRIH_idx
            };
            return;
        }
    }
}
