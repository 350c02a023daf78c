/*
 * Builds a hard-coded definition of the APPTPROV table. It has two columns, a unique primary index
 * over both, and a non-unique index on Provider alone, all joined in the header that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class APPTPROV
	{
        public List<stHdrOO4Ocol> APPTPROV_col { get; set; }
        public List<stHdrOO4Oindex> APPTPROV_idx { get; set; }
		public stHdrOO4Otbl APPTPROV_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return APPTPROV_tab;
		}

		public APPTPROV() 
		{
			APPTPROV_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol(){siColId=1, szName="Appointment", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=2, szName="Provider", siType=96, lPrec=10, lBegPos=10, lEndPos=21, lMaxLen=11}
            };

            List<stHdrOO4Oindex> tmpIdx = new List<stHdrOO4Oindex>();
			// lKeyLen 23 is (8 + 2) for Appointment plus (11 + 2) for Provider.
			tmpIdx.Add(new stHdrOO4Oindex() { szTableName="APPTPROV", siIdxId=1, szName="APPTPROV_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=23, siColIdxId= new short[] {1, 2}} );
			// Provider alone gives a key length of 11 + 2 = 13. The index is neither primary nor
			// unique.
			tmpIdx.Add(new stHdrOO4Oindex() { szTableName="APPTPROV", siIdxId=2, szName="APPTPROV_PROVIDER", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=13, siColIdxId= new short[] {2}} );
			APPTPROV_idx = tmpIdx;

			// siPrimaryIdx 0 is the list position of APPTPROV_PRIMARY. lRecSize 23 is Provider's
			// lEndPos of 21 plus 2.
			APPTPROV_tab = new stHdrOO4Otbl() {
				szTableName="APPTPROV",
				siNumCol=2,
				lRecSize=23,
				lBufSize=26,
				pColumn=APPTPROV_col,
				siNumIdx=2,
				siPrimaryIdx=0,
				pIndex=APPTPROV_idx
			};
		}
	}
}
