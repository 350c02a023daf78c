/*
 * Gives the layout of TX_AUDIT, a table with one column, AuditDate, which is also its unique
 * primary key. GetTableDefn returns the header put together in the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class TX_AUDIT
    {
        // ===============
        // table TX_AUDIT
        public List<stHdrOO4Ocol> TX_AUDIT_col { get; set; }
        public List<stHdrOO4Oindex> TX_AUDIT_idx { get; set; }
        public stHdrOO4Otbl TX_AUDIT_tab { get; set; }
        // ---------------

        public stHdrOO4Otbl GetTableDefn()
        {
            return TX_AUDIT_tab;
        }

        public TX_AUDIT()
        {
            // The single column fills bytes 0 to 8.
            TX_AUDIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "AuditDate", siType = 12, lPrec = 1, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> glst_Idx = new List<stHdrOO4Oindex>();

            glst_Idx.Add(new stHdrOO4Oindex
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
            TX_AUDIT_idx = glst_Idx;

            // lRecSize 10 is lEndPos 8 plus the 2-byte gap. Here lBufSize equals lRecSize, unlike
            // the other tables in this set, where lBufSize is the larger of the two.
            TX_AUDIT_tab = new stHdrOO4Otbl
            {
                szTableName = "TX_AUDIT",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = TX_AUDIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TX_AUDIT_idx
            };


        }

    }
}
