/*
 * Builds layout metadata for a three-column table with one primary index on its first column. The
 * constructor appears above the property declarations, but it assigns those same auto-properties.
 * GetTableDefn returns the resulting descriptor.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using DbUpgradeUtils.dbCheckShared;

using System.Runtime.Serialization.Formatters.Binary;



namespace DbUpgradeUtils.dbCheck709
{
	/// <summary>
	/// Represents the ERREASON table.
	/// </summary>
	public class ERREASON
	{
        public ERREASON()
        {
            // Description, siType 1 with lPrec 200, takes 201 bytes from 9 to 210. Inactive
            // therefore starts at 212.
            this.ERREASON_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 1, szName = "ERReason", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 2, szName = "Description", siType = 1, lPrec = 200, lBegPos = 9, lEndPos = 210, lMaxLen = 201},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 212, lEndPos = 220, lMaxLen = 8}, };
            // lKeyLen 9 is the key column ERReason's lMaxLen of 7 plus 2.
            this.ERREASON_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{  szTableName = "ERREASON", siIdxId = 1, szName = "ERREASON_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new Int16[]{1}}, };
            // lRecSize 222 is Inactive's lEndPos, 220, plus 2. siPrimaryIdx 0 is the position of
            // the single index entry.
            this.ERREASON_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{ szTableName = "ERREASON", siNumCol = 3, lRecSize = 222, lBufSize = 226, pColumn = this.ERREASON_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.ERREASON_idx }; }

        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> ERREASON_col { get; set; }
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> ERREASON_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl ERREASON_tab { get; set; }

        /// <summary>
        /// Returns the descriptor created in the constructor, which shares its column and index
        /// lists with ERREASON_col and ERREASON_idx.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return ERREASON_tab; }
    }
}
