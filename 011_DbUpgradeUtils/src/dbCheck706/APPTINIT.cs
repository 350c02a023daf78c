/*
 * Builds a hard-coded definition of the APPTINIT table. It has five columns and one unique primary
 * index over two columns, all tied together by a header that GetTableDefn returns after
 * construction.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class APPTINIT
	{
        public List<stHdrOO4Ocol> APPTINIT_col { get; set; }
        public List<stHdrOO4Oindex> APPTINIT_idx { get; set; }
		public stHdrOO4Otbl APPTINIT_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return APPTINIT_tab;
		}

		public APPTINIT() 
		{
			APPTINIT_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol(){siColId=1, szName="ApptInd", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
				new stHdrOO4Ocol(){siColId=2, szName="Value", siType=2, lPrec=5, lBegPos=9, lEndPos=17, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=3, szName="Description", siType=1, lPrec=50, lBegPos=19, lEndPos=70, lMaxLen=51},
				new stHdrOO4Ocol(){siColId=4, szName="Symbol", siType=96, lPrec=1, lBegPos=72, lEndPos=74, lMaxLen=2},
				new stHdrOO4Ocol(){siColId=5, szName="Inverted", siType=2, lPrec=5, lBegPos=76, lEndPos=84, lMaxLen=8}
            };

            List<stHdrOO4Oindex> tmpIdx = new List<stHdrOO4Oindex>();
			// This is a composite key on columns 1 and 2, so siFldsInKey is 2. lKeyLen 19 is (7 +
			// 2) for ApptInd plus (8 + 2) for Value.
			tmpIdx.Add(new stHdrOO4Oindex() { szTableName="APPTINIT", siIdxId=1, szName="APPTINIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=19, siColIdxId= new short[] {1, 2}} );
			APPTINIT_idx = tmpIdx;

			// lRecSize 86 is the last column's lEndPos of 84 plus 2. siPrimaryIdx 0 points at the
			// first, and only, index in pIndex.
			APPTINIT_tab = new stHdrOO4Otbl() {
				szTableName="APPTINIT",
				siNumCol=5,
				lRecSize=86,
				lBufSize=98,
				pColumn=APPTINIT_col,
				siNumIdx=1,
				siPrimaryIdx=0,
				pIndex=APPTINIT_idx
			};
		}
	}
}
