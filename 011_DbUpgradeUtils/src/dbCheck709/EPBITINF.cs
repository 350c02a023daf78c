/*
 * Builds the layout metadata for a three-column table that has no indexes. It uses the same 2-byte
 * spacing between columns and exposes the result through GetTableDefn.
 */
using System.Collections.Generic;
using Microsoft.Win32;
using DbUpgradeUtils.dbCheckShared;

using System.Runtime.Serialization.Formatters.Binary;



namespace DbUpgradeUtils.dbCheck709
{
	/// <summary>
	/// Represents the EPBITINF table.
	/// </summary>
	public class EPBITINF
	{
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EPBITINF_col { get; set; }
        /// <summary>
        /// This is never assigned, so it stays null, matching the descriptor's pIndex of null and
        /// siNumIdx 0.
        /// </summary>
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EPBITINF_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EPBITINF_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return EPBITINF_tab; }
        public EPBITINF()
		{
			// Information is a siType 1 column, so its lMaxLen is lPrec plus 1, 65 to 66. It ends
			// at 10+66=76, which puts Order at 78.
			this.EPBITINF_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 1, szName = "EPBItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 2, szName = "Information", siType = 1, lPrec = 65, lBegPos = 10, lEndPos = 76, lMaxLen = 66},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8}, };
            // lRecSize 88 is Order's lEndPos, 86, plus 2. With no indexes, siPrimaryIdx 0 refers
            // to no entry.
            this.EPBITINF_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{ szTableName = "EPBITINF", siNumCol = 3, lRecSize = 88, lBufSize = 90, pColumn = this.EPBITINF_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null }; }

	}
}
