/*
 * Defines the TX_AUDIT table as data: a single AuditDate column, a unique primary index on it, and
 * a table record built from both lists, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class TX_AUDIT
    {
        /// <summary>
        /// TX_AUDIT_col : Description of this field.
        /// </summary>
        public List<stHdrOO4Ocol> TX_AUDIT_col { get; set; }

        /// <summary>
        /// TX_AUDIT_idx : Description of this field.
        /// </summary>
        public List<stHdrOO4Oindex> TX_AUDIT_idx { get; set; }

        /// <summary>
        /// TX_AUDIT_tab : Description of this field.
        /// </summary>
        public stHdrOO4Otbl TX_AUDIT_tab { get; set; }

        /// <summary>
        /// GetTableDefn : Returns Object-oriented table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TX_AUDIT_tab;
        }

        public TX_AUDIT()
        {

        // The only column fills bytes 0 to 8, so with the two-byte step the record ends at 10.
        TX_AUDIT_col = new List<stHdrOO4Ocol>()
        {
           new stHdrOO4Ocol { siColId = 1, szName = "AuditDate", siType = 12, lPrec = 1, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
        };

        TX_AUDIT_idx = new List<stHdrOO4Oindex>();
        // The primary key is the AuditDate column itself and is marked unique; lKeyLen is 10 while
        // the column's lMaxLen is 8.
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

        // Here lRecSize and lBufSize are both 10, and siNumCol 1 matches the one row above.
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
