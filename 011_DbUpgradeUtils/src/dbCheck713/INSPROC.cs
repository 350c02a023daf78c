/*
 * Describes the INSPROC table with nine columns and a unique two-column primary key on Procedure
 * and Company. The table record is built last from those lists and is returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class INSPROC
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> INSPROC_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> INSPROC_idx { get; set; }

        public stHdrOO4Otbl INSPROC_tab { get; set; }

        /// <summary>
        /// Returns the same object held in INSPROC_tab, so a change one caller makes is seen by
        /// later callers on this instance. The public setter can replace that object.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INSPROC_tab;
        }

        public INSPROC()
        {
			// Columns 3 to 9 share one shape: each starts ten positions after the previous one and
			// has lMaxLen 8, so NeedAttach runs from 79 to 87.
			this.INSPROC_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol(){ siColId=1, szName="Procedure", siType=96, lPrec=7, lBegPos=0, lEndPos=8, lMaxLen=8 },
				new stHdrOO4Ocol(){ siColId=2, szName="Company", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7 },
				new stHdrOO4Ocol(){ siColId=3, szName="NeedAuth", siType=2, lPrec=5, lBegPos=19, lEndPos=27,  lMaxLen=8 },
				new stHdrOO4Ocol(){ siColId=4, szName="EDIExempt", siType=2, lPrec=5, lBegPos=29, lEndPos=37,  lMaxLen=8 },
				new stHdrOO4Ocol(){ siColId=5, szName="NoDeductible", siType=2, lPrec=5, lBegPos=39, lEndPos=47,  lMaxLen=8 },
				new stHdrOO4Ocol(){ siColId=6, szName="NoCopay", siType=2, lPrec=5, lBegPos=49, lEndPos=57,  lMaxLen=8 },
				new stHdrOO4Ocol(){ siColId=7, szName="OralCavity", siType=2, lPrec=5, lBegPos=59, lEndPos=67,  lMaxLen=8 },
				new stHdrOO4Ocol(){ siColId=8, szName="ICDRequired", siType=2, lPrec=5, lBegPos=69, lEndPos=77,  lMaxLen=8 },
				new stHdrOO4Ocol(){ siColId=9, szName="NeedAttach", siType=2, lPrec=5, lBegPos=79, lEndPos=87,  lMaxLen=8 } };

			this.INSPROC_idx = new List<stHdrOO4Oindex>() {
				 new stHdrOO4Oindex
				{
									szTableName="INSPROC",
									siIdxId=1,
									szName="INSPROC_PRIMARY",
									siPrimary=1,
									siUnique=1,
									siFldsInKey=2,
									lKeyLen=19, siColIdxId=new short[]{1, 2 }
				} };

			// siNumCol 9 and siNumIdx 1 are literals, not counts read from the lists. Adding a
			// column or index means updating them and lRecSize, which here is 87 plus 2, giving
			// 89.
			this.INSPROC_tab = new stHdrOO4Otbl()
			{
				szTableName = "INSPROC",
				siNumCol = 9,
				lRecSize = 89,
				lBufSize = 130,
				pColumn = this.INSPROC_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.INSPROC_idx,
			};
		}
    }
}
