/*
 * Describes the two-column PROCINC table, whose only index is a unique primary key over both
 * columns, and exposes that description through GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PROCINC
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PROCINC_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PROCINC_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PROCINC_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PROCINC_tab; }

        public PROCINC()
        {
            this.PROCINC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "IncompProcedure", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
            };

            this.PROCINC_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Both columns form the key, Procedure then IncompProcedure, so lKeyLen is 8 + 2 + 8 +
            // 2 = 20. As the only entry, this index sits at position 0, which is the value of
            // siPrimaryIdx.
            this.PROCINC_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PROCINC", siIdxId = 1, szName = "PROCINC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            // lRecSize 20 is IncompProcedure's lEndPos of 18 plus the gap of 2 used after every
            // column.
            this.PROCINC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "PROCINC", siNumCol = 2, lRecSize = 20, lBufSize = 22, pColumn = this.PROCINC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.PROCINC_idx };
        }
    }
}
