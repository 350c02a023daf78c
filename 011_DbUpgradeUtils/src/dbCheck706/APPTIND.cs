/*
 * Builds a hard-coded definition of the APPTIND table. It has six column descriptors, one unique
 * primary index and a header that refers to both. The whole definition is ready through
 * GetTableDefn as soon as the constructor has run.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class APPTIND
	{
        public List<stHdrOO4Ocol> APPTIND_col { get; set; }
        public List<stHdrOO4Oindex> APPTIND_idx { get; set; }
		public stHdrOO4Otbl APPTIND_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return APPTIND_tab;
		}

		public APPTIND() 
		{
			APPTIND_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol(){siColId=1, szName="ApptInd", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
				new stHdrOO4Ocol(){siColId=2, szName="Description", siType=1, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
				new stHdrOO4Ocol(){siColId=3, szName="FunctionName", siType=1, lPrec=50, lBegPos=42, lEndPos=93, lMaxLen=51},
				new stHdrOO4Ocol(){siColId=4, szName="Color", siType=2, lPrec=10, lBegPos=95, lEndPos=103, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=5, szName="ForTodayOnly", siType=2, lPrec=5, lBegPos=105, lEndPos=113, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=6, szName="Active", siType=2, lPrec=5, lBegPos=115, lEndPos=123, lMaxLen=8}
            };

            List<stHdrOO4Oindex> tmpIdx = new List<stHdrOO4Oindex>();
			// The key length of 9 is ApptInd's lMaxLen of 7 plus 2. siColIdxId holds the 1-based
			// siColId, not a list position.
			tmpIdx.Add(new stHdrOO4Oindex() { szTableName="APPTIND", siIdxId=1, szName="APPTIND_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId= new short[] {1}} );
			APPTIND_idx = tmpIdx;

			// siPrimaryIdx is 0 because the only index, the primary one, is first in the list.
			// lRecSize 125 is the last column's lEndPos of 123 plus 2.
			APPTIND_tab = new stHdrOO4Otbl() {
				szTableName="APPTIND",
				siNumCol=6,
				lRecSize=125,
				lBufSize=146,
				pColumn=APPTIND_col,
				siNumIdx=1,
				siPrimaryIdx=0,
				pIndex=APPTIND_idx
			};
		}
	}
}
