/*
 * Declares the INSGROUP table as data: two seven-character columns, a unique primary index over
 * both, and the table record returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class INSGROUP
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> INSGROUP_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> INSGROUP_idx { get; set; }

        public stHdrOO4Otbl INSGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INSGROUP_tab;
        }

        public INSGROUP()
        {
			// Company begins at 9, two positions after ParentCompany ends at 7.
			this.INSGROUP_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol(){ siColId=1, szName="ParentCompany", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
				new stHdrOO4Ocol(){ siColId=2, szName="Company", siType=96, lPrec=6, lBegPos=9, lEndPos=16, lMaxLen=7 } };

			this.INSGROUP_idx = new List<stHdrOO4Oindex>() {
				 new stHdrOO4Oindex
				{
									// lKeyLen is the sum of lMaxLen plus 2 for each key column
									// listed in siColIdxId, here (7+2)+(7+2)=18. siFldsInKey must
									// equal the length of that array.
									szTableName="INSGROUP",
									siIdxId=1,
									szName="INSGROUP_PRIMARY",
									siPrimary=1,
									siUnique=1,
									siFldsInKey=2,
									lKeyLen=18, siColIdxId=new short[]{1, 2 }
				} };

			this.INSGROUP_tab = new stHdrOO4Otbl()
			{
				szTableName = "INSGROUP",
				siNumCol = 2,
				lRecSize = 18,
				lBufSize = 22,
				pColumn = this.INSGROUP_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.INSGROUP_idx,
			};
		}
    }
}
