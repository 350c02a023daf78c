/*
 * Describes the INIITEM table: four columns and a composite primary index on Iniset and Inidef,
 * combined into a header that GetTableDefn returns. The column and index lists are created before
 * the header so that its pColumn and pIndex hold them.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class INIITEM
    {
        public List<stHdrOO4Ocol> INIITEM_col { get; set; }
        public List<stHdrOO4Oindex> INIITEM_idx { get; set; }
        public stHdrOO4Otbl INIITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INIITEM_tab;
        }
        public INIITEM()
        {
             // ValueStr (lPrec 4000) spans 30 to 4031, which is 4001 positions. This is why
             // lRecSize is 4031 + 2 = 4033.
             this.INIITEM_col = new List<stHdrOO4Ocol>() {		new stHdrOO4Ocol  {  siColId = 1, szName = "Iniset", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 2, szName = "Inidef", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 3, szName = "ValueNum", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 4, szName = "ValueStr", siType = 1, lPrec = 4000, lBegPos = 30, lEndPos = 4031, lMaxLen = 4001 }

			};

        List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
			// Two-field key on siColId 1 and 2; at 10 per field, lKeyLen is 20.
			tIndex.Add(new stHdrOO4Oindex { szTableName = "INIITEM", siIdxId = 1, szName = "INIITEM_PRIMARY", siPrimary = 1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId = new Int16[] { 1 , 2 , }} );
			this.INIITEM_idx = tIndex;

			// siNumCol 4 and siNumIdx 1 must match the list counts.
			this.INIITEM_tab = new stHdrOO4Otbl  { szTableName = "INIITEM", siNumCol = 4, lRecSize = 4033, lBufSize = 4046, pColumn = this.INIITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INIITEM_idx }; 

        }
    }

}
