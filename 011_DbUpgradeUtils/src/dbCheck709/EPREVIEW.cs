/*
 * Builds the column, index and table descriptors for a ten-column table keyed on its first column,
 * with a second, non-unique index on the second column. The table descriptor references the same
 * list objects held by EPREVIEW_col and EPREVIEW_idx, and GetTableDefn returns it. Every size and
 * offset is a literal following the same rule: each column ends at lBegPos plus lMaxLen, and the
 * next starts 2 bytes later.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using DbUpgradeUtils.dbCheckShared;

using System.Runtime.Serialization.Formatters.Binary;



namespace DbUpgradeUtils.dbCheck709
{
	/// <summary>
	/// Represents the EPREVIEW table.
	/// </summary>
	public class EPREVIEW
	{
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EPREVIEW_col { get; set; }
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EPREVIEW_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EPREVIEW_tab { get; set; }
        /// <summary>
        /// Returns the descriptor set at the end of the constructor. It is the same object as
        /// EPREVIEW_tab.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return EPREVIEW_tab; }
        public EPREVIEW()
        {
            // Content, siType 1 with lPrec 4000, takes lMaxLen 4001 and occupies 60 to 4061. Every
            // later column shifts past it, so Deleted starts at 4061+2=4063.
            this.EPREVIEW_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 1, szName = "EPReview", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 4, szName = "ReviewDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 5, szName = "ReviewUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 6, szName = "HasRecords", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 7, szName = "Content", siType = 1, lPrec = 4000, lBegPos = 60, lEndPos = 4061, lMaxLen = 4001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4073, lEndPos = 4081, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 10, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 4083, lEndPos = 4091, lMaxLen = 8}, };
            // The list is built in a local and then assigned. The same list object ends up in both
            // EPREVIEW_idx and the descriptor's pIndex.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> l = new List<dbCheckShared.stHdrOO4Oindex> {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{  szTableName = "EPREVIEW", siIdxId = 1, szName = "EPREVIEW_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2}},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{  szTableName = "EPREVIEW", siIdxId = 2, szName = "EPREVIEW_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}}, };
            this.EPREVIEW_idx = l;
            // lRecSize 4093 is DeleteAudit's lEndPos, 4091, plus 2. siPrimaryIdx 1 is the list
            // position of EPREVIEW_PRIMARY, the second entry.
            this.EPREVIEW_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{ szTableName = "EPREVIEW", siNumCol = 10, lRecSize = 4093, lBufSize = 4138, pColumn = this.EPREVIEW_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.EPREVIEW_idx }; }
    }
}
