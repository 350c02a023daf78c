/*
 * Describes the CARADJ table as fixed data: five stHdrOO4Ocol columns, one composite primary
 * index, and the stHdrOO4Otbl linking them. The constructor builds all three, and GetTableDefn
 * returns the table.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CARADJ
	{
		public List<stHdrOO4Ocol> CARADJ_col { get; set; }
		public List<stHdrOO4Oindex> CARADJ_idx { get; set; }
		/// <summary>
		/// lRecSize 55 is AdjCode's lEndPos of 53 plus two. siPrimaryIdx 0 is the list position of
		/// the only index.
		/// </summary>
		public stHdrOO4Otbl CARADJ_tab { get; set; }


		public stHdrOO4Otbl GetTableDefn()
		{
			return (CARADJ_tab);
		}


		public CARADJ()
		{
			// Populate Column Info
			
			CARADJ_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol { siColId=1, szName="CAReason", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
				new stHdrOO4Ocol { siColId=2, szName="Company", siType=96, lPrec=6, lBegPos=9, lEndPos=16, lMaxLen=7},
				new stHdrOO4Ocol { siColId=3, szName="PayeeIdCode", siType=96, lPrec=15, lBegPos=18, lEndPos=34, lMaxLen=16},
				new stHdrOO4Ocol { siColId=4, szName="AdjType", siType=2, lPrec=5, lBegPos=36, lEndPos=44, lMaxLen=8},
				new stHdrOO4Ocol { siColId=5, szName="AdjCode", siType=96, lPrec=6, lBegPos=46, lEndPos=53, lMaxLen=7}			
				       };
			
			
			// Populate Index Info
			
			CARADJ_idx = new List<stHdrOO4Oindex>();
			
			// The key spans CAReason, Company and PayeeIdCode. lKeyLen adds each column's lMaxLen
			// plus two: 9 + 9 + 18 = 36.
			CARADJ_idx.Add(new stHdrOO4Oindex{szTableName="CARADJ", siIdxId=1, szName="CARADJ_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=36, siColIdxId= new short[] { 1,2,3 }});
			
			// Populate TABLE Info
			
			CARADJ_tab = new stHdrOO4Otbl{szTableName="CARADJ", siNumCol=5, lRecSize=55, lBufSize=70, pColumn=CARADJ_col, siNumIdx=1, siPrimaryIdx=0, pIndex=CARADJ_idx};
    }
	}
}
