/*
 * Defines the PTRACEH table layout as constant metadata: five columns, one primary index, and a
 * table entry tying them together, created in the constructor and exposed through GetTableDefn and
 * three public properties. Compared with PTRACE, it adds a leading PtRaceH column that becomes the
 * sole primary key, and it shifts Patient, Race, Deleted and Audit ten positions to the right.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTRACEH
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTRACEH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTRACEH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTRACEH_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTRACEH_tab;
        }

        public PTRACEH()
        {
            PTRACEH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // PtRaceH at 0–8 is new relative to PTRACE; every later column starts two past
                    // the previous end, giving Race 20–27 and then Deleted 29–37.
                    siColId = 1,
                    szName = "PtRaceH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Race",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                }
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The single-column primary, unique index on siColId 1 (PtRaceH) replaces the
            // Patient-plus-Race key that PTRACE uses.
            indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTRACEH",
                siIdxId = 1,
                szName = "PTRACEH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            PTRACEH_idx = indexes;

            // Audit ends at 47, so lRecSize is 49. siPrimaryIdx 0 points at the only index, and
            // siNumCol 5 and siNumIdx 1 match the list sizes built above.
            PTRACEH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTRACEH",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = PTRACEH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRACEH_idx
            };
            return;
        }
    }
}
