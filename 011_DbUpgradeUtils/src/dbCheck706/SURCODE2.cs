/*
 * Builds the SURCODE2 table description: four columns, two indexes, and a table header that points
 * at both lists and is returned by GetTableDefn. Each column starts two bytes past the previous
 * column's lEndPos, and lRecSize is the last lEndPos plus 2 (54 + 2 = 56).
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	//SURCODE2 relationships..
	public class SURCODE2
	{
		public List<stHdrOO4Ocol> SURCODE2_col { get; set; }
		public List<stHdrOO4Oindex> SURCODE2_idx { get; set; }
		public stHdrOO4Otbl SURCODE2_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return SURCODE2_tab;
		}
		public SURCODE2()
		{
			SURCODE2_col = new List<stHdrOO4Ocol>
            {
			    new stHdrOO4Ocol(){siColId=1, szName="Auto", siType=2, lPrec=10, lBegPos=0L, lEndPos=8L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=2, szName="Code", siType=96, lPrec=5, lBegPos=10L, lEndPos=16L, lMaxLen=6L}, 
			    new stHdrOO4Ocol(){siColId=3, szName="Description", siType=96, lPrec=25, lBegPos=18L, lEndPos=44L, lMaxLen=26L}, 
			    new stHdrOO4Ocol(){siColId=4, szName="Signature", siType=2, lPrec=5, lBegPos=46L, lEndPos=54L, lMaxLen=8L} 
			};
			// lKeyLen is each key column's lMaxLen plus 2: the index on Code gives 6 + 2 = 8, and
			// the primary on Auto gives 8 + 2 = 10. siColIdxId holds one-based siColId values.
			SURCODE2_idx = new List<stHdrOO4Oindex>
			{
			    new stHdrOO4Oindex { szTableName = "SURCODE2", siIdxId = 1, szName = "SURCODE2_Code", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 8L, siColIdxId = new short[]{2}}, 
			    new stHdrOO4Oindex { szTableName = "SURCODE2", siIdxId = 2, szName = "SURCODE2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{1}}
			};
			// This must run after both lists are built, because pColumn and pIndex take whatever
			// the properties hold at this point. siPrimaryIdx 1 is the zero-based place of
			// SURCODE2_PRIMARY in the list, one less than its siIdxId.
			SURCODE2_tab = new stHdrOO4Otbl { szTableName = "SURCODE2", siNumCol = 4 , lRecSize = 56L, lBufSize = 58L, pColumn = SURCODE2_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = SURCODE2_idx};
		}
	}
}
