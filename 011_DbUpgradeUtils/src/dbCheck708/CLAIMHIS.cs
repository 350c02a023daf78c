/*
 * Supplies the CLAIMHIS table definition: ten columns, a primary index and a two-column index,
 * assembled into one table record that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
	public class CLAIMHIS
	{

		public List<stHdrOO4Ocol> CLAIMHIS_col { get; set; }
		public List<stHdrOO4Oindex> CLAIMHIS_idx { get; set; }
        public stHdrOO4Otbl CLAIMHIS_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMHIS_tab;
        }

		public CLAIMHIS()
        {
			// Company is siType 96 with lPrec 6 and gets lMaxLen 7. EDI is siType 1 with lPrec 15
			// and gets 16. Both follow the one-extra-position rule for these types, and each
			// column still starts at the previous lEndPos plus two.
			CLAIMHIS_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol { siColId=1, szName="ClaimHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol { siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8},
				new stHdrOO4Ocol { siColId=3, szName="Id", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
				new stHdrOO4Ocol { siColId=4, szName="Date", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8},
				new stHdrOO4Ocol { siColId=5, szName="Company", siType=96, lPrec=6, lBegPos=40, lEndPos=47, lMaxLen=7},
				new stHdrOO4Ocol { siColId=6, szName="User", siType=2, lPrec=10, lBegPos=49, lEndPos=57, lMaxLen=8},
				new stHdrOO4Ocol { siColId=7, szName="SendType", siType=2, lPrec=5, lBegPos=59, lEndPos=67, lMaxLen=8},
				new stHdrOO4Ocol { siColId=8, szName="IsVoid", siType=2, lPrec=5, lBegPos=69, lEndPos=77, lMaxLen=8},
				new stHdrOO4Ocol { siColId=9, szName="EDI", siType=1, lPrec=15, lBegPos=79, lEndPos=95, lMaxLen=16},
				new stHdrOO4Ocol { siColId=10, szName="ClaimH", siType=2, lPrec=10, lBegPos=97, lEndPos=105, lMaxLen=8},
			};
			CLAIMHIS_idx = new List<stHdrOO4Oindex>();
			// The primary index is added first here, so siPrimaryIdx below is 0 rather than 1. The
			// value tracks the zero-based list position, not siIdxId.
			CLAIMHIS_idx.Add(new stHdrOO4Oindex { szTableName = "CLAIMHIS", siIdxId = 1, szName = "CLAIMHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			// Covers Type then Id (siColId 2 and 3); with two key fields lKeyLen is 2 × 10 = 20.
			CLAIMHIS_idx.Add(new stHdrOO4Oindex { szTableName = "CLAIMHIS", siIdxId = 2, szName = "CLAIMHIS_TRX", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
			// lRecSize 107 is the final lEndPos 105 plus two. siNumCol 10 and siNumIdx 2 must stay
			// equal to the list counts.
			CLAIMHIS_tab = new stHdrOO4Otbl { szTableName="CLAIMHIS", siNumCol=10, lRecSize=107, lBufSize=146, pColumn=CLAIMHIS_col, siNumIdx=2, siPrimaryIdx=0, pIndex=CLAIMHIS_idx};
        }
	}
}
