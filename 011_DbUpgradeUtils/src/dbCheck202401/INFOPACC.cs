/*
 * Defines the INFOPACC table layout: three siType 2 columns of 8 positions each, a composite
 * primary index on the first two, and a header linking columns and index. The lists are created
 * before the header so that its pColumn and pIndex refer to them.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class INFOPACC
    {
        public List<stHdrOO4Ocol> INFOPACC_col { get; set; }
        public List<stHdrOO4Oindex> INFOPACC_idx { get; set; }
        public stHdrOO4Otbl INFOPACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INFOPACC_tab;
        }
        public INFOPACC()
        {
             this.INFOPACC_col = new List<stHdrOO4Ocol>() {		new stHdrOO4Ocol  {  siColId = 1, szName = "InfoProc", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }

			};

        List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
			// The key covers InfoProc and SLevel (siColId 1 and 2) at 10 per field, giving lKeyLen
			// 20. Access is not part of it.
			tIndex.Add(new stHdrOO4Oindex { szTableName = "INFOPACC", siIdxId = 1, szName = "INFOPACC_PRIMARY", siPrimary = 1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId = new Int16[] { 1 , 2 , }} );
			this.INFOPACC_idx = tIndex;

			// lRecSize 30 is Access's lEndPos 28 plus 2. siPrimaryIdx 0 points at the only entry
			// in pIndex.
			this.INFOPACC_tab = new stHdrOO4Otbl  { szTableName = "INFOPACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = this.INFOPACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INFOPACC_idx }; 

        }
    }

}
