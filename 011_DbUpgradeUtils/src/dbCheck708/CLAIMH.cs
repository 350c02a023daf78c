/*
 * Defines the CLAIMH table's 20 columns and four indexes and bundles them into the table record
 * that GetTableDefn returns. The constructor fills the column list, then the index list, and only
 * then builds the table. That order matters because the last step reads both lists; built earlier,
 * it would receive null for pColumn and pIndex.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
	public class CLAIMH
	{

		public List<stHdrOO4Ocol> CLAIMH_col { get; set; }
		public List<stHdrOO4Oindex> CLAIMH_idx { get; set; }
        public stHdrOO4Otbl CLAIMH_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMH_tab;
        }

		public CLAIMH()
        {
			// Offsets follow one rule throughout: each lBegPos is the previous lEndPos plus two,
			// and lMaxLen is the span between them. siType 1 and 96 columns take one position
			// beyond lPrec (Doctor: 10 becomes 11). siType 2 and 12 columns stay at 8 whatever
			// lPrec says. BUFFER spans 112 to 596, giving 484.
			CLAIMH_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol { siColId=1, szName="ClaimH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol { siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8},
				new stHdrOO4Ocol { siColId=3, szName="Id", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
				new stHdrOO4Ocol { siColId=4, szName="InsNumber", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8},
				new stHdrOO4Ocol { siColId=5, szName="Patient", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8},
				new stHdrOO4Ocol { siColId=6, szName="Status", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8},
				new stHdrOO4Ocol { siColId=7, szName="Date", siType=12, lPrec=1, lBegPos=60, lEndPos=68, lMaxLen=8},
				new stHdrOO4Ocol { siColId=8, szName="FormType", siType=2, lPrec=10, lBegPos=70, lEndPos=78, lMaxLen=8},
				new stHdrOO4Ocol { siColId=9, szName="Insurance", siType=96, lPrec=6, lBegPos=80, lEndPos=87, lMaxLen=7},
				new stHdrOO4Ocol { siColId=10, szName="Doctor", siType=96, lPrec=10, lBegPos=89, lEndPos=100, lMaxLen=11},
				new stHdrOO4Ocol { siColId=11, szName="HeldType", siType=2, lPrec=5, lBegPos=102, lEndPos=110, lMaxLen=8},
				new stHdrOO4Ocol { siColId=12, szName="BUFFER", siType=112, lPrec=1, lBegPos=112, lEndPos=596, lMaxLen=484},
				new stHdrOO4Ocol { siColId=13, szName="Practice", siType=2, lPrec=5, lBegPos=598, lEndPos=606, lMaxLen=8},
				new stHdrOO4Ocol { siColId=14, szName="ControlNumber", siType=1, lPrec=50, lBegPos=608, lEndPos=659, lMaxLen=51},
				new stHdrOO4Ocol { siColId=15, szName="IsVoid", siType=2, lPrec=5, lBegPos=661, lEndPos=669, lMaxLen=8},
				new stHdrOO4Ocol { siColId=16, szName="SubmitterClmId", siType=1, lPrec=38, lBegPos=671, lEndPos=710, lMaxLen=39},
				new stHdrOO4Ocol { siColId=17, szName="EDI", siType=1, lPrec=15, lBegPos=712, lEndPos=728, lMaxLen=16},
				new stHdrOO4Ocol { siColId=18, szName="Claim", siType=2, lPrec=10, lBegPos=730, lEndPos=738, lMaxLen=8},
				new stHdrOO4Ocol { siColId=19, szName="EDIStatus", siType=2, lPrec=5, lBegPos=740, lEndPos=748, lMaxLen=8},
				new stHdrOO4Ocol { siColId=20, szName="Facility", siType=96, lPrec=6, lBegPos=750, lEndPos=757, lMaxLen=7},
			};
			CLAIMH_idx = new List<stHdrOO4Oindex>();
			CLAIMH_idx.Add(new stHdrOO4Oindex { szTableName = "CLAIMH", siIdxId = 1, szName = "CLAIMH_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
			CLAIMH_idx.Add(new stHdrOO4Oindex { szTableName = "CLAIMH", siIdxId = 2, szName = "CLAIMH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			// Keys on Type, Id and InsNumber; siColIdxId holds siColId values, not list positions.
			// lKeyLen is ten per key field, so 3 × 10 = 30.
			CLAIMH_idx.Add(new stHdrOO4Oindex { szTableName = "CLAIMH", siIdxId = 3, szName = "CLAIMH_TYPEIDINSNUMBER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
			// This unique entry has no key columns: siFldsInKey and lKeyLen are both 0 and
			// siColIdxId is an empty array, so a loop over its key columns does nothing.
			CLAIMH_idx.Add(new stHdrOO4Oindex { szTableName = "CLAIMH", siIdxId = 4, szName = "SYS_IL0000035061C00012$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
			// siNumCol and siNumIdx are literals that must match the list counts, 20 and 4.
			// lRecSize 759 is the last lEndPos 757 plus two. siPrimaryIdx 1 points at
			// CLAIMH_PRIMARY, the second Add.
			CLAIMH_tab = new stHdrOO4Otbl { szTableName="CLAIMH", siNumCol=20, lRecSize=759, lBufSize=846, pColumn=CLAIMH_col, siNumIdx=4, siPrimaryIdx=1, pIndex=CLAIMH_idx};
        }
	}
}
