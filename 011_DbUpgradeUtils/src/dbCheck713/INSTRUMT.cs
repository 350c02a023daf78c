/*
 * Defines the INSTRUMT table in memory: five columns, a unique primary index on Instrument alone,
 * and the table record exposed through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class INSTRUMT
    {
        /// <summary>
        /// pColumn in the table record points at this same list, so edits to its entries show
        /// through both. Assigning a new list here later does not update the table.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Ocol> INSTRUMT_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> INSTRUMT_idx { get; set; }

        public stHdrOO4Otbl INSTRUMT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INSTRUMT_tab;
        }

        public INSTRUMT()
        {
			// Description is the widest column, spanning 9 to 70 for 61; each of the three siType
			// 2 columns after it spans 8.
			this.INSTRUMT_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol(){ siColId=1, szName="Instrument", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
				new stHdrOO4Ocol(){ siColId=2, szName="Description", siType=1, lPrec=60, lBegPos=9, lEndPos=70, lMaxLen=61 },
				new stHdrOO4Ocol(){ siColId=3, szName="LifeCycle", siType=2, lPrec=10, lBegPos=72, lEndPos=80,  lMaxLen=8 },
				new stHdrOO4Ocol(){ siColId=4, szName="Amount", siType=2, lPrec=0, lBegPos=82, lEndPos=90,  lMaxLen=8 },
				new stHdrOO4Ocol(){ siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=92, lEndPos=100,  lMaxLen=8 } };

			this.INSTRUMT_idx = new List<stHdrOO4Oindex>() {
				 new stHdrOO4Oindex
				{
									szTableName="INSTRUMT",
									siIdxId=1,
									szName="INSTRUMT_PRIMARY",
									siPrimary=1,
									siUnique=1,
									siFldsInKey=1,
									lKeyLen=9, siColIdxId=new short[]{1 }
				} };

			// lRecSize 102 is Inactive's end at 100 plus 2, and lKeyLen 9 above is Instrument's 7
			// plus 2.
			this.INSTRUMT_tab = new stHdrOO4Otbl()
			{
				szTableName = "INSTRUMT",
				siNumCol = 5,
				lRecSize = 102,
				lBufSize = 122,
				pColumn = this.INSTRUMT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.INSTRUMT_idx,
			};
		}
    }
}
