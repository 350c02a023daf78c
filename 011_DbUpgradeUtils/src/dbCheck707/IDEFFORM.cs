/*
 * Builds an in-memory description of the IDEFFORM table: four column records, one primary index
 * over the first two columns, and a table header that points to both lists. The constructor fills
 * everything, so GetTableDefn can be called right after construction with no other setup.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
	public class IDEFFORM
	{

		public List<stHdrOO4Ocol> IDEFFORM_col { get; set; }
		public List<stHdrOO4Oindex> IDEFFORM_idx { get; set; }
		public stHdrOO4Otbl IDEFFORM_tab  { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return IDEFFORM_tab;
		}

		public IDEFFORM()
		{

			IDEFFORM_col = new List<stHdrOO4Ocol>()
			{new stHdrOO4Ocol()
 { siColId=1, szName="PatType", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
				new stHdrOO4Ocol()
 { siColId=2, szName="FormCode", siType=96, lPrec=6, lBegPos=9, lEndPos=16, lMaxLen=7},
				new stHdrOO4Ocol()
 { siColId=3, szName="Access", siType=2, lPrec=5, lBegPos=18, lEndPos=26, lMaxLen=8},
				new stHdrOO4Ocol()
 { siColId=4, szName="Order", siType=2, lPrec=10, lBegPos=28, lEndPos=36, lMaxLen=8}
			};

			IDEFFORM_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex()
 { szTableName="IDEFFORM", siIdxId=1, szName="IDEFFORM_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=18,
		 siColIdxId= new short[] {1,2}
				}
			};

			// Built last because pColumn and pIndex take the list references created above;
			// lRecSize 38 is the last column's lEndPos 36 plus 2.
			IDEFFORM_tab 	= new stHdrOO4Otbl()
			 { szTableName="IDEFFORM", siNumCol=4, lRecSize=38, lBufSize=50, pColumn = IDEFFORM_col, siNumIdx=1, siPrimaryIdx=0, pIndex = IDEFFORM_idx
			};

		}
	}
}
