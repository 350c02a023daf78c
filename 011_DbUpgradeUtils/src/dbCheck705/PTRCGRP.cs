/*
 * Supplies the fixed metadata for the PTRCGRP table: five columns, one primary index, and a table
 * entry pointing at both lists, all set up in the constructor. Every column uses siType 2 with
 * width 8, so the offsets run 0, 10, 20, 30, 40, and the record size is 48 + 2 = 50. GetTableDefn
 * returns the table entry built here.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTRCGRP
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTRCGRP_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTRCGRP_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTRCGRP_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRP_tab;
        }

        public PTRCGRP()
        {
            PTRCGRP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // PtRcGrp is column 1 and the key; Patient and RcGroup follow at 10 and 20,
                    // then Deleted (lPrec 5) and Audit (lPrec 10).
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
                    szName = "RcGroup",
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
            // The only index is primary and unique on siColId 1 (PtRcGrp); the PTRCGRP_PRIMARY
            // name follows the table-name-plus-suffix pattern used by the other classes.
            indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTRCGRP",
                siIdxId = 1,
                szName = "PTRCGRP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            PTRCGRP_idx = indexes;

            // siNumCol 5 and siNumIdx 1 match the lists; siPrimaryIdx 0 selects the first index in
            // PTRCGRP_idx, and lRecSize 50 comes from Audit's end at 48 plus two.
            PTRCGRP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTRCGRP",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTRCGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRCGRP_idx
            };
            return;
        }
    }
}
