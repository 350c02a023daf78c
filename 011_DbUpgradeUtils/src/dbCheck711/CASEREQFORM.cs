/*
 * Describes a two-column table whose primary key is both columns. The constructor builds the
 * lists, then the header, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Odbc;

namespace DbUpgradeUtils.dbCheck711
{
    public class CASEREQFORM
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CASEREQFORM_col { set; get; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CASEREQFORM_idx { set; get; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CASEREQFORM_tab { set; get; }
        /// <summary>
        /// Returns the shared header reference.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CASEREQFORM_tab;
        }
        public CASEREQFORM()
        {
            // Both columns use 7-byte slots, at 0–7 and 9–16.
            CASEREQFORM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "CaseType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7}
            };
            // The key spans siColId 1 and 2, so lKeyLen is 2 × (7 + 2) = 18. That equals lRecSize,
            // because every column is in the key; any pair of values can appear only once.
            CASEREQFORM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "CASEREQFORM", siIdxId = 1, szName = "CASEREQFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new Int16[]{1,2}}
            };
            // lRecSize is 16 + 2 = 18, and siNumCol 2 matches the list.
            CASEREQFORM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CASEREQFORM",
                siNumCol = 2,
                lRecSize = 18,
                lBufSize = 22,
                pColumn = CASEREQFORM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CASEREQFORM_idx
            };
        }
    }
}
