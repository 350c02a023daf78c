/*
 * Describes one table's layout as in-memory metadata. The constructor fills a list of column
 * descriptors and a list of index descriptors from literals, then builds a table descriptor whose
 * pColumn and pIndex hold those same two list objects. GetTableDefn hands that descriptor out.
 * Because the lists are shared by reference, changing an entry through EPBITEM_col or EPBITEM_idx
 * shows up in the table descriptor. Assigning a new list to either property does not.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using DbUpgradeUtils.dbCheckShared;

using System.Runtime.Serialization.Formatters.Binary;




namespace DbUpgradeUtils.dbCheck709
{
	/// <summary>
	/// Represents the EPBITEM table.
	/// </summary>
	public class EPBITEM
	{
        /// <summary>
        /// Columns are kept in siColId order 1 to 16. Each lEndPos equals lBegPos plus lMaxLen, and
        /// the next column starts 2 bytes later. For example, EPBItem runs 0+8=8, so EPBatch begins
        /// at 10.
        /// </summary>
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EPBITEM_col { get; set; }
        /// <summary>
        /// Index entries name their columns by siColId through siColIdxId, not by list position. So
        /// {2} means EPBatch.
        /// </summary>
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EPBITEM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EPBITEM_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built in the constructor. It stays the same object unless
        /// EPBITEM_tab is reassigned through its public setter.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return EPBITEM_tab; }
        public EPBITEM()
        {
            // Here lMaxLen follows siType. Columns with siType 2 or 12 take 8 whatever their
            // lPrec, while siType 1 and 96 columns take lPrec plus 1. For example, TransTypeCode's
            // 255 gives 256 and FundsCode's 1 gives 2.
            this.EPBITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 1, szName = "EPBItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 2, szName = "EPBatch", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 3, szName = "PInvoice", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 4, szName = "ValueDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 5, szName = "EntryDate", siType = 96, lPrec = 5, lBegPos = 40, lEndPos = 46, lMaxLen = 6},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 6, szName = "DCMark", siType = 96, lPrec = 2, lBegPos = 48, lEndPos = 51, lMaxLen = 3},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 7, szName = "FundsCode", siType = 96, lPrec = 1, lBegPos = 53, lEndPos = 55, lMaxLen = 2},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 8, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 57, lEndPos = 65, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 9, szName = "TransTypeId", siType = 96, lPrec = 1, lBegPos = 67, lEndPos = 69, lMaxLen = 2},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 10, szName = "TransTypeCode", siType = 1, lPrec = 255, lBegPos = 71, lEndPos = 327, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 11, szName = "CustomerRef", siType = 1, lPrec = 255, lBegPos = 329, lEndPos = 585, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 12, szName = "BankRef", siType = 1, lPrec = 255, lBegPos = 587, lEndPos = 843, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 13, szName = "Details", siType = 1, lPrec = 255, lBegPos = 845, lEndPos = 1101, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 14, szName = "ProcessType", siType = 2, lPrec = 5, lBegPos = 1103, lEndPos = 1111, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 15, szName = "ErrCode", siType = 2, lPrec = 5, lBegPos = 1113, lEndPos = 1121, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId = 16, szName = "CustomerBankAccount", siType = 1, lPrec = 10, lBegPos = 1123, lEndPos = 1134, lMaxLen = 11}, };
            // Each lKeyLen is the key column's lMaxLen plus the same 2-byte gap used between
            // columns. EPBatch and EPBItem are both 8 wide, so both keys are 10.
            this.EPBITEM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{  szTableName = "EPBITEM", siIdxId = 1, szName = "EPBITEM_EPBATCH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[]{2}},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{  szTableName = "EPBITEM", siIdxId = 2, szName = "EPBITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[]{1}}, };
            // siNumCol 16 and siNumIdx 2 are literals, not counted from the lists, so adding an
            // entry means updating them too. lRecSize 1136 is the last lEndPos, 1134, plus the
            // 2-byte gap. siPrimaryIdx 1 is the zero-based list position of EPBITEM_PRIMARY, not
            // its siIdxId 2.
            this.EPBITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{ szTableName = "EPBITEM", siNumCol = 16, lRecSize = 1136, lBufSize = 1178, pColumn = this.EPBITEM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.EPBITEM_idx }; }
    }
}
