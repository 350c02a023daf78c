/*
 * Describes TX_AUDIT as a single column, AuditDate with type code 12, keyed by a unique primary
 * index on that column. Both lists are wrapped in the table record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck711
{
    public class TX_AUDIT
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TX_AUDIT_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TX_AUDIT_idx { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TX_AUDIT_tab { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TX_AUDIT_tab;
        }

        public TX_AUDIT()
        {
            TX_AUDIT_col = new List<stHdrOO4Ocol>()
 {
new stHdrOO4Ocol{
   siColId = 1,
   szName = "AuditDate",
   siType = 12,
   lPrec = 1,
   lBegPos = 0,
   lEndPos = 8,
   lMaxLen = 8
}
 };
            List<stHdrOO4Oindex> TX_AUDIT_idx = new List<stHdrOO4Oindex>();
            // The index names column 1, and the list has only one entry. This shows that index
            // column numbers count from 1, not from 0.
            TX_AUDIT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "TX_AUDIT",
                siIdxId = 1,
                szName = "TX_AUDIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            this.TX_AUDIT_idx = TX_AUDIT_idx;

            // With one 8-byte column, lRecSize is 8 plus the 2-byte trailing gap, giving 10, and
            // lBufSize here equals it. The primary index still reports lKeyLen 10.
            TX_AUDIT_tab = new stHdrOO4Otbl
            {
                szTableName = "TX_AUDIT",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = TX_AUDIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.TX_AUDIT_idx
            };
        }
    }
}
