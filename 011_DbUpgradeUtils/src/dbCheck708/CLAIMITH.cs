/*
 * Defines the CLAIMITH table. Its columns are CLAIMIT's column set in the same order and with the
 * same types, preceded by two numeric columns, ClaimItH and ClaimH. The constructor builds these
 * ten columns and three indexes and wraps them in the record that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
	public class CLAIMITH
	{

		public List<stHdrOO4Ocol> CLAIMITH_col { get; set; }
		public List<stHdrOO4Oindex> CLAIMITH_idx { get; set; }
        public stHdrOO4Otbl CLAIMITH_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMITH_tab;
        }

		public CLAIMITH()
        {
			// Because two columns come first, every column shared with CLAIMIT sits 20 positions
			// later. Buffer starts at 80 instead of 60, and Buffer2 ends at 594 instead of 574.
			CLAIMITH_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol { siColId=1, szName="ClaimItH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol { siColId=2, szName="ClaimH", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
				new stHdrOO4Ocol { siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
				new stHdrOO4Ocol { siColId=4, szName="Id", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8},
				new stHdrOO4Ocol { siColId=5, szName="InsNumber", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8},
				new stHdrOO4Ocol { siColId=6, szName="Treatment", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8},
				new stHdrOO4Ocol { siColId=7, szName="Patient", siType=2, lPrec=10, lBegPos=60, lEndPos=68, lMaxLen=8},
				new stHdrOO4Ocol { siColId=8, szName="Status", siType=2, lPrec=5, lBegPos=70, lEndPos=78, lMaxLen=8},
				new stHdrOO4Ocol { siColId=9, szName="Buffer", siType=96, lPrec=255, lBegPos=80, lEndPos=336, lMaxLen=256},
				new stHdrOO4Ocol { siColId=10, szName="Buffer2", siType=1, lPrec=255, lBegPos=338, lEndPos=594, lMaxLen=256},
			};
			CLAIMITH_idx = new List<stHdrOO4Oindex>();
			// Patient is siColId 7 in this table, not 5 as in CLAIMIT. Index column references
			// must follow this table's own column list.
			CLAIMITH_idx.Add(new stHdrOO4Oindex { szTableName = "CLAIMITH", siIdxId = 1, szName = "CLAIMITH_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } });
			CLAIMITH_idx.Add(new stHdrOO4Oindex { szTableName = "CLAIMITH", siIdxId = 2, szName = "CLAIMITH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			// Keys four columns, Type, Id, InsNumber and Treatment (siColId 3 through 6), which is
			// why siFldsInKey is 4 and lKeyLen is 40.
			CLAIMITH_idx.Add(new stHdrOO4Oindex { szTableName = "CLAIMITH", siIdxId = 3, szName = "CLAIMITH_TYPEIDINSNUMBER", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 3, 4, 5, 6 } });
			// siPrimaryIdx 1 selects CLAIMITH_PRIMARY at list position 1, and lRecSize 596 is 594
			// + 2. siNumCol 10 and siNumIdx 3 must match the list counts.
			CLAIMITH_tab = new stHdrOO4Otbl { szTableName="CLAIMITH", siNumCol=10, lRecSize=596, lBufSize=642, pColumn=CLAIMITH_col, siNumIdx=3, siPrimaryIdx=1, pIndex=CLAIMITH_idx};
        }
	}
}
