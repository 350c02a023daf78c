/*
 * Describes the six-column PROCFEE table in the same way: columns, then three indexes that key on
 * siColId, then a table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PROCFEE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PROCFEE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PROCFEE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PROCFEE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PROCFEE_tab; }

        public PROCFEE()
        {
            // Fee has lPrec 6 and lMaxLen 7, one shorter than Procedure, so it ends at 17 and
            // Amount starts at 19.
            this.PROCFEE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 19, lEndPos = 27, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 4, szName = "ICharge", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 5, szName = "InProcAmount", siType = 2, lPrec = 0, lBegPos = 39, lEndPos = 47, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 6, szName = "FeeDates", siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8}
            };

            this.PROCFEE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen is each key column's lMaxLen plus 2. Fee (7) alone gives 9 here, and
            // PROCFEE_PROCEDUREFEE on Procedure then Fee gives 10 + 9 = 19.
            this.PROCFEE_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PROCFEE", siIdxId = 1, szName = "PROCFEE_FEE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 2 } });
            // The primary key puts FeeDates (6) before Procedure (1), an order that differs from
            // the column order, and its lKeyLen is 8 + 2 + 8 + 2 = 20. It is the second entry
            // added, which is why siPrimaryIdx below is 1.
            this.PROCFEE_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PROCFEE", siIdxId = 2, szName = "PROCFEE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 6, 1 } });
            this.PROCFEE_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PROCFEE", siIdxId = 3, szName = "PROCFEE_PROCEDUREFEE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });

            // lRecSize 59 is FeeDates' lEndPos of 57 plus 2, and siNumCol 6 and siNumIdx 3 match
            // the two list counts.
            this.PROCFEE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "PROCFEE", siNumCol = 6, lRecSize = 59, lBufSize = 82, pColumn = this.PROCFEE_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = this.PROCFEE_idx };
        }
    }
}
