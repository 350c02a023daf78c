/*
 * Describes the PTRACE table as fixed metadata: four columns, one composite primary index, and a
 * table entry referring to both lists. All of it is built in the constructor and returned by
 * GetTableDefn. Columns follow the same two-step offsets as the other table classes, so Audit
 * ending at 37 gives lRecSize 39.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTRACE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTRACE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTRACE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTRACE_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTRACE_tab;
        }

        public PTRACE()
        {
            PTRACE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // Patient spans 0–8 and Race starts at 10; Race uses siType 96 with width 7,
                    // so Deleted starts at 17 + 2 = 19.
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Race",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                }
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The only index is primary and unique and keys on siColId 1 and 2 (Patient, Race);
            // siFldsInKey 2 must match the length of siColIdxId.
            indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTRACE",
                siIdxId = 1,
                szName = "PTRACE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 2 }
            });
            PTRACE_idx = indexes;

            // siPrimaryIdx 0 is the first and only entry of PTRACE_idx. siNumCol 4 and siNumIdx 1
            // equal the list counts, and both lists are assigned above so pColumn and pIndex are
            // not null.
            PTRACE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTRACE",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = PTRACE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRACE_idx
            };
            return;
        }
    }
}
