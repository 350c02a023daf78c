/*
 * Builds layout metadata for a thirteen-column table whose only index is a unique primary key on
 * its first column. Every column here is 8 bytes wide, so offsets advance by a fixed 10.
 * GetTableDefn returns the descriptor, which shares its lists with ERXNOTIF_col and ERXNOTIF_idx.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using DbUpgradeUtils.dbCheckShared;

using System.Runtime.Serialization.Formatters.Binary;



namespace DbUpgradeUtils.dbCheck709
{
	/// <summary>
	/// Represents the ERXNOTIF table.
	/// </summary>
	public class ERXNOTIF
	{
        public ERXNOTIF()
		{
			// All columns are siType 2 except DateTime, which is siType 12, and all have lMaxLen
			// 8. Each therefore starts 10 bytes after the previous one: User at 0, DateTime at 10,
			// and so on up to RxOrdersPending at 120 to 128.
			this.ERXNOTIF_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 2, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 3, szName = "All", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 4, szName = "Refill", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 5, szName = "Note", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 6, szName = "Error", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 7, szName = "Share", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 8, szName = "RequestShare", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 9, szName = "RxPending", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 10, szName = "RxNeedSigning", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 11, szName = "RxNeedDualSign", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 12, szName = "RxNeedDualVerify", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 13, szName = "RxOrdersPending", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8}, };
            // The primary key covers siColId 1, User, and is flagged unique. Its lKeyLen is User's
            // lMaxLen of 8 plus 2, which is 10.
            this.ERXNOTIF_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{  szTableName = "ERXNOTIF", siIdxId = 1, szName = "ERXNOTIF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[]{1}}, };
            // lRecSize 130 is the last lEndPos, 128, plus 2. lBufSize 202 is a literal, not
            // derived from the columns. siPrimaryIdx 0 is the position of the single index.
            this.ERXNOTIF_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{ szTableName = "ERXNOTIF", siNumCol = 13, lRecSize = 130, lBufSize = 202, pColumn = this.ERXNOTIF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.ERXNOTIF_idx }; }

        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> ERXNOTIF_col { get; set; }
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> ERXNOTIF_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl ERXNOTIF_tab { get; set; }

        /// <summary>
        /// Returns the same descriptor object the constructor stored in ERXNOTIF_tab.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return ERXNOTIF_tab; }
    }
}
