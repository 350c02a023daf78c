/*
 * Defines the INISET table: four columns, a primary index on Iniset alone, and a header that
 * references both lists. The constructor order matters, because the header captures the lists when
 * it is created.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class INISET
    {
        public List<stHdrOO4Ocol> INISET_col { get; set; }
        public List<stHdrOO4Oindex> INISET_idx { get; set; }
        public stHdrOO4Otbl INISET_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INISET_tab;
        }
        public INISET()
        {
             // Description, with lPrec 50, takes 51 positions from 20 to 71. Station therefore
             // starts at 73, and the record ends at 81 + 2 = 83.
             this.INISET_col = new List<stHdrOO4Ocol>() {		new stHdrOO4Ocol  {  siColId = 1, szName = "Iniset", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 2, szName = "IsTemplate", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 3, szName = "Description", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 }
			,		new stHdrOO4Ocol  {  siColId = 4, szName = "Station", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 }

			};

        List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
			// Single-field key on siColId 1, so lKeyLen is 10.
			tIndex.Add(new stHdrOO4Oindex { szTableName = "INISET", siIdxId = 1, szName = "INISET_PRIMARY", siPrimary = 1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new Int16[] { 1   }} );
			this.INISET_idx = tIndex;

			// siPrimaryIdx 0 refers to the only index in pIndex. lBufSize 98 is a literal, not
			// computed from lRecSize.
			this.INISET_tab = new stHdrOO4Otbl  { szTableName = "INISET", siNumCol = 4, lRecSize = 83, lBufSize = 98, pColumn = this.INISET_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INISET_idx }; 

        }
    }

}
