/*
 * Builds a hard-coded definition of the APPTRECL table. It has two columns, a unique primary index
 * over both, and a non-unique index on PtRecall, joined in the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class APPTRECL
	{
        public List<stHdrOO4Ocol> APPTRECL_col { get; set; }
        public List<stHdrOO4Oindex> APPTRECL_idx { get; set; }
		public stHdrOO4Otbl APPTRECL_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return APPTRECL_tab;
		}

		public APPTRECL() 
		{
			APPTRECL_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol(){siColId=1, szName="Appointment", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=2, szName="PtRecall", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8}
            };

            List<stHdrOO4Oindex> tmpIdx = new List<stHdrOO4Oindex>();
			// lKeyLen 20 is (8 + 2) for Appointment plus (8 + 2) for PtRecall.
			tmpIdx.Add(new stHdrOO4Oindex() { szTableName="APPTRECL", siIdxId=1, szName="APPTRECL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId= new short[] {1, 2}} );
			// The key is column 2 alone, so its length is 8 + 2 = 10. The index is neither primary
			// nor unique.
			tmpIdx.Add(new stHdrOO4Oindex() { szTableName="APPTRECL", siIdxId=2, szName="APPTRECL_PTRECALL", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] {2}} );
			APPTRECL_idx = tmpIdx;

			// lRecSize 20 is PtRecall's lEndPos of 18 plus 2. siPrimaryIdx 0 is the list position
			// of APPTRECL_PRIMARY.
			APPTRECL_tab = new stHdrOO4Otbl() {
				szTableName="APPTRECL",
				siNumCol=2,
				lRecSize=20,
				lBufSize=26,
				pColumn=APPTRECL_col,
				siNumIdx=2,
				siPrimaryIdx=0,
				pIndex=APPTRECL_idx
			};
		}
	}
}
