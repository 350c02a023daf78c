/*
 * Builds layout metadata for a four-column table with one primary index on its first column.
 * GetTableDefn returns a descriptor that shares the column and index lists.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using DbUpgradeUtils.dbCheckShared;

using System.Runtime.Serialization.Formatters.Binary;



namespace DbUpgradeUtils.dbCheck709
{
	/// <summary>
	/// Represents the EPRIMG table.
	/// </summary>
	public class EPRIMG
	{
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EPRIMG_col { get; set; }
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EPRIMG_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EPRIMG_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return EPRIMG_tab; }
        public EPRIMG()
		{
			// The key column EPRImg is siType 96, so its lMaxLen is lPrec 6 plus 1, which is 7.
			// IMAGE, siType 113, has lMaxLen 484 despite lPrec 1, so its width is not derived from
			// lPrec: 42+484=526.
			this.EPRIMG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 1, szName = "EPRImg", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 3, szName = "IMAGE", siType = 113, lPrec = 1, lBegPos = 42, lEndPos = 526, lMaxLen = 484},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 528, lEndPos = 536, lMaxLen = 8}, };
            // lKeyLen 9 is EPRImg's lMaxLen of 7 plus the 2-byte gap.
            this.EPRIMG_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{  szTableName = "EPRIMG", siIdxId = 1, szName = "EPRIMG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new Int16[]{1}}, };
            // The only index sits at list position 0, so siPrimaryIdx is 0. lRecSize 538 is
            // Inactive's lEndPos, 536, plus 2.
            this.EPRIMG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{ szTableName = "EPRIMG", siNumCol = 4, lRecSize = 538, lBufSize = 546, pColumn = this.EPRIMG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.EPRIMG_idx }; }
	}
}
