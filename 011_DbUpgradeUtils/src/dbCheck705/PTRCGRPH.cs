/*
 * Captures the PTRCGRPH table definition as constant data: six columns, a primary key, a secondary
 * two-column index, and a table entry tying them together. It carries the same PtRcGrp, Patient
 * and RcGroup columns as PTRCGRP behind a new leading PtRcGrpH key column, so every shared column
 * sits ten positions later. The constructor fills the lists before the table entry that refers to
 * them, and GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTRCGRPH
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTRCGRPH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTRCGRPH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTRCGRPH_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRPH_tab;
        }

        public PTRCGRPH()
        {
            PTRCGRPH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // PtRcGrpH at 0–8 leads, and the six columns step by ten up to Audit at 50–58,
                    // which is why lRecSize below is 60.
                    siColId = 1,
                    szName = "PtRcGrpH",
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
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "RcGroup",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                }
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Primary, unique key on siColId 1 (PtRcGrpH), added first so that siPrimaryIdx 0
            // refers to it.
            indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTRCGRPH",
                siIdxId = 1,
                szName = "PTRCGRPH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique index on siColId 2 and 3, which here are PtRcGrp and Patient (not
            // RcGroup); the same index name in PTRCGRIH keys PtRcGrp and PtRecall, because
            // siColIdxId numbers are local to each table.
            indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTRCGRPH",
                siIdxId = 2,
                szName = "PTRCGRPH_PTRCGRPKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 3 }
            });
            PTRCGRPH_idx = indexes;

            // siNumCol 6 and siNumIdx 2 equal the counts of the lists built above, and lRecSize 60
            // is Audit's lEndPos 58 plus two.
            PTRCGRPH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTRCGRPH",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = PTRCGRPH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTRCGRPH_idx
            };
            return;
        }
    }
}
