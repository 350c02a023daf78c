/*
 * Describes the CLAIMIT table: eight columns, a patient index and a composite primary index,
 * combined into the table record that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
	public class CLAIMIT
	{

		public List<stHdrOO4Ocol> CLAIMIT_col { get; set; }
		public List<stHdrOO4Oindex> CLAIMIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMIT_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMIT_tab;
        }

		public CLAIMIT()
        {
			// Buffer (siType 96) and Buffer2 (siType 1) both have lPrec 255 and lMaxLen 256. They
			// span 60 to 316 and 318 to 574, keeping the two-position gap.
			CLAIMIT_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol { siColId=1, szName="Type", siType=2, lPrec=5, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol { siColId=2, szName="Id", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
				new stHdrOO4Ocol { siColId=3, szName="InsNumber", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
				new stHdrOO4Ocol { siColId=4, szName="Treatment", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8},
				new stHdrOO4Ocol { siColId=5, szName="Patient", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8},
				new stHdrOO4Ocol { siColId=6, szName="Status", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8},
				new stHdrOO4Ocol { siColId=7, szName="Buffer", siType=96, lPrec=255, lBegPos=60, lEndPos=316, lMaxLen=256},
				new stHdrOO4Ocol { siColId=8, szName="Buffer2", siType=1, lPrec=255, lBegPos=318, lEndPos=574, lMaxLen=256},
			};
			CLAIMIT_idx = new List<stHdrOO4Oindex>();
			// siColIdxId 5 is the siColId of Patient, the fifth column above; one key field gives
			// lKeyLen 10.
			CLAIMIT_idx.Add(new stHdrOO4Oindex { szTableName = "CLAIMIT", siIdxId = 1, szName = "CLAIMIT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
			// The primary key is composite over Type, Id, InsNumber and Treatment, so siFldsInKey
			// is 4 and lKeyLen is 4 × 10 = 40.
			CLAIMIT_idx.Add(new stHdrOO4Oindex { szTableName = "CLAIMIT", siIdxId = 2, szName = "CLAIMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 1, 2, 3, 4 } });
			// siPrimaryIdx 1 is the zero-based position of CLAIMIT_PRIMARY. lRecSize 576 is 574 +
			// 2.
			CLAIMIT_tab = new stHdrOO4Otbl { szTableName="CLAIMIT", siNumCol=8, lRecSize=576, lBufSize=610, pColumn=CLAIMIT_col, siNumIdx=2, siPrimaryIdx=1, pIndex=CLAIMIT_idx};
        }
	}
}
