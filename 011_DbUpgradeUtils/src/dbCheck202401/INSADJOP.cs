/*
 * Defines the INSADJOP table: eight columns mixing siType 96 and siType 2 entries, a two-column
 * primary index, and a header that references both lists. The lists are built first so the
 * header's pColumn and pIndex point at them, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class INSADJOP
    {
        public List<stHdrOO4Ocol> INSADJOP_col { get; set; }
        public List<stHdrOO4Oindex> INSADJOP_idx { get; set; }
        public stHdrOO4Otbl INSADJOP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INSADJOP_tab;
        }
        public INSADJOP()
        {
             // siType 96 columns also take lPrec + 1 positions. Company, with lPrec 6, spans 0 to
             // 7, and PayeeIdCode, with lPrec 15, spans 9 to 25. MinAutoTransferAmt has lPrec 0
             // yet still occupies 8 positions, like the other siType 2 columns.
             this.INSADJOP_col = new List<stHdrOO4Ocol>() {		new stHdrOO4Ocol  {  siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }
			,		new stHdrOO4Ocol  {  siColId = 2, szName = "PayeeIdCode", siType = 96, lPrec = 15, lBegPos = 9, lEndPos = 25, lMaxLen = 16 }
			,		new stHdrOO4Ocol  {  siColId = 3, szName = "PmtAutoProcess", siType = 2, lPrec = 5, lBegPos = 27, lEndPos = 35, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 4, szName = "PmtAutoAdjust", siType = 96, lPrec = 6, lBegPos = 37, lEndPos = 44, lMaxLen = 7 }
			,		new stHdrOO4Ocol  {  siColId = 5, szName = "MinAutoTransferAmt", siType = 2, lPrec = 0, lBegPos = 46, lEndPos = 54, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 6, szName = "WOffAutoAdjust", siType = 96, lPrec = 6, lBegPos = 56, lEndPos = 63, lMaxLen = 7 }
			,		new stHdrOO4Ocol  {  siColId = 7, szName = "OverpayAutoProcess", siType = 2, lPrec = 5, lBegPos = 65, lEndPos = 73, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 8, szName = "OverpayAutoAdjust", siType = 96, lPrec = 6, lBegPos = 75, lEndPos = 82, lMaxLen = 7 }

			};

        List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
			// lKeyLen is 27 for Company and PayeeIdCode. It does not follow the 10-per-field
			// pattern of the siType 2 keys, so it cannot be recomputed from that rule.
			tIndex.Add(new stHdrOO4Oindex { szTableName = "INSADJOP", siIdxId = 1, szName = "INSADJOP_PK", siPrimary = 1, siUnique=1, siFldsInKey=2, lKeyLen=27, siColIdxId = new Int16[] { 1 , 2 , }} );
			this.INSADJOP_idx = tIndex;

			// lRecSize 84 is OverpayAutoAdjust's lEndPos 82 plus 2.
			this.INSADJOP_tab = new stHdrOO4Otbl  { szTableName = "INSADJOP", siNumCol = 8, lRecSize = 84, lBufSize = 102, pColumn = this.INSADJOP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INSADJOP_idx }; 

        }
    }

}
