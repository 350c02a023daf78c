/*
 * Describes the INFOPROC table: seven columns at fixed positions and a single-column primary
 * index, combined into a header that references both lists. The constructor fills the lists first
 * and then builds the header, which GetTableDefn returns. Any change to a column's width has to be
 * carried through the later offsets and the header's sizes by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class INFOPROC
    {
        public List<stHdrOO4Ocol> INFOPROC_col { get; set; }
        public List<stHdrOO4Oindex> INFOPROC_idx { get; set; }
        public stHdrOO4Otbl INFOPROC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INFOPROC_tab;
        }
        public INFOPROC()
        {
             // siType 1 columns take lPrec + 1 positions; Warning starts at 96 with lMaxLen 501
             // and ends at 597. siType 2 and siType 12 columns take 8 positions whatever their
             // lPrec.
             this.INFOPROC_col = new List<stHdrOO4Ocol>() {		new stHdrOO4Ocol  {  siColId = 1, szName = "InfoProc", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 }
			,		new stHdrOO4Ocol  {  siColId = 3, szName = "Procedure", siType = 1, lPrec = 50, lBegPos = 43, lEndPos = 94, lMaxLen = 51 }
			,		new stHdrOO4Ocol  {  siColId = 4, szName = "Warning", siType = 1, lPrec = 500, lBegPos = 96, lEndPos = 597, lMaxLen = 501 }
			,		new stHdrOO4Ocol  {  siColId = 5, szName = "CreateUser", siType = 2, lPrec = 10, lBegPos = 599, lEndPos = 607, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 6, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 609, lEndPos = 617, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 7, szName = "SendFirstColAsParam", siType = 2, lPrec = 5, lBegPos = 619, lEndPos = 627, lMaxLen = 8 }

			};

        List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
			// The key is on InfoProc alone (siColId 1), so lKeyLen is 10, half of the two-field
			// keys elsewhere.
			tIndex.Add(new stHdrOO4Oindex { szTableName = "INFOPROC", siIdxId = 1, szName = "INFOPROC_PRIMARY", siPrimary = 1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new Int16[] { 1   }} );
			this.INFOPROC_idx = tIndex;

			// 629 is SendFirstColAsParam's lEndPos 627 plus 2. siNumCol 7 must match the seven
			// list entries.
			this.INFOPROC_tab = new stHdrOO4Otbl  { szTableName = "INFOPROC", siNumCol = 7, lRecSize = 629, lBufSize = 650, pColumn = this.INFOPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INFOPROC_idx }; 

        }
    }

}
