/*
 * Builds layout metadata for a ten-column table with a primary index on its first column and a
 * non-unique index on its last. The table descriptor reuses the column and index list objects, and
 * GetTableDefn returns it. Offsets follow the shared rule: each column ends at lBegPos plus
 * lMaxLen, and the next begins 2 bytes later.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using DbUpgradeUtils.dbCheckShared;

using System.Runtime.Serialization.Formatters.Binary;



namespace DbUpgradeUtils.dbCheck709
{
	/// <summary>
	/// Represents the ERXLOG table.
	/// </summary>
	public class ERXLOG
	{
        public ERXLOG()
        {
            // Two siType 1 columns with lPrec 4000 each take 4001 bytes. XMLRequest spans 814 to
            // 4815 and XMLResponse spans 4817 to 8818, which is why the last column begins at
            // 8820.
            this.ERXLOG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 1, szName = "eRxLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 2, szName = "Action", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 3, szName = "Code", siType = 1, lPrec = 255, lBegPos = 268, lEndPos = 524, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 4, szName = "Description", siType = 1, lPrec = 255, lBegPos = 526, lEndPos = 782, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 5, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 784, lEndPos = 792, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 794, lEndPos = 802, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 7, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 804, lEndPos = 812, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 8, szName = "XMLRequest", siType = 1, lPrec = 4000, lBegPos = 814, lEndPos = 4815, lMaxLen = 4001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 9, szName = "XMLResponse", siType = 1, lPrec = 4000, lBegPos = 4817, lEndPos = 8818, lMaxLen = 4001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 10, szName = "eRxSyncAudit", siType = 2, lPrec = 10, lBegPos = 8820, lEndPos = 8828, lMaxLen = 8}, };
            // The first entry is not primary and keys siColId 10, eRxSyncAudit. Its lKeyLen of 10
            // is that column's lMaxLen of 8 plus 2.
            this.ERXLOG_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{  szTableName = "ERXLOG", siIdxId = 1, szName = "ERXLOG_ERXSYNCAUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[]{10}},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{  szTableName = "ERXLOG", siIdxId = 2, szName = "ERXLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[]{1}}, };
            // lRecSize 8830 is eRxSyncAudit's lEndPos, 8828, plus 2. siPrimaryIdx 1 points at
            // ERXLOG_PRIMARY, the second list entry.
            this.ERXLOG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{ szTableName = "ERXLOG", siNumCol = 10, lRecSize = 8830, lBufSize = 8858, pColumn = this.ERXLOG_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.ERXLOG_idx }; }

        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> ERXLOG_col { get; set; }
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> ERXLOG_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl ERXLOG_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built in the constructor. Reassigning ERXLOG_tab changes what
        /// this returns.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return ERXLOG_tab; }
    }
}
