/*
 * Builds a fixed, in-memory layout of the PGROUP table. The constructor fills a three-column list
 * and a one-index list, then creates a table header that refers to both lists. GetTableDefn
 * returns that header. Every value is a literal, so the counts and sizes in the header have to be
 * kept in step with the lists by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PGROUP
    {
		#region columns
		public List<stHdrOO4Ocol> PGROUP_col { set; get; }
		public List<stHdrOO4Oindex> PGROUP_idx { set; get; }
		public stHdrOO4Otbl PGROUP_tab { set; get; }
		#endregion

		public stHdrOO4Otbl GetTableDefn()
		{
			return PGROUP_tab;
		}

		public PGROUP()
        {
			PGROUP_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId=1, szName="PGroup", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 }
				,new stHdrOO4Ocol() {siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 }
				,new stHdrOO4Ocol() {siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8 }
			};

			// lKeyLen 9 is the key column's lMaxLen of 7 plus 2. siColIdxId holds siColId values,
			// so 1 names PGroup.
			PGROUP_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex { szTableName= "PGROUP", siIdxId=1, szName="PGROUP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen= 9, siColIdxId = new short[] { 1 } }
			};

			PGROUP_tab = new stHdrOO4Otbl
            {
                szTableName = "PGROUP",
                siNumCol = 3
				,
				lRecSize = 52
				,
				lBufSize = 58
				,
				pColumn = PGROUP_col

				,
				siNumIdx = 1
				,
				siPrimaryIdx = 0

				,
				pIndex = PGROUP_idx
            };
        }
    }
}
