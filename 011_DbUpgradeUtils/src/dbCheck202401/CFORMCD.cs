/*
 * Defines the 18-column CFORMCD table layout and its unique primary index on FormCode, and returns
 * both as a single header through GetTableDefn. The constructor builds the column list, the index
 * list and then the header, in that order, so the header is set from lists that already exist.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CFORMCD
	{
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CFORMCD_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CFORMCD_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CFORMCD_tab { get; set; }
		/// <summary>
		/// Returns the current CFORMCD_tab, so a caller that has replaced that property sees the
		/// new value on later calls.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CFORMCD_tab;
		}

		public CFORMCD()
		{
			// The two leading siType 96 columns take lPrec + 1 bytes (6 becomes 7, 30 becomes 31);
			// every later column takes 8 bytes, so from FormType at 42 onward each column starts
			// 10 after the one before it.
			CFORMCD_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=1, szName="FormCode", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=3, szName="FormType", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=4, szName="LaserDrawn", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=5, szName="MultiPage", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=6, szName="CFormCdId", siType=2, lPrec=10, lBegPos=72, lEndPos=80, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=7, szName="UseDigitalSig", siType=2, lPrec=5, lBegPos=82, lEndPos=90, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=8, szName="PrintPtSigDate", siType=2, lPrec=5, lBegPos=92, lEndPos=100, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=9, szName="BlockPtSig", siType=2, lPrec=5, lBegPos=102, lEndPos=110, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=10, szName="UseApprovalFaculty", siType=2, lPrec=5, lBegPos=112, lEndPos=120, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=11, szName="MarkMissingTeeth", siType=2, lPrec=5, lBegPos=122, lEndPos=130, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=12, szName="PaidAssign", siType=2, lPrec=5, lBegPos=132, lEndPos=140, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=13, szName="PaidNonAssign", siType=2, lPrec=5, lBegPos=142, lEndPos=150, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=14, szName="UseNPI", siType=2, lPrec=5, lBegPos=152, lEndPos=160, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=15, szName="UseTreatDrToBill", siType=2, lPrec=5, lBegPos=162, lEndPos=170, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=16, szName="Punctuation", siType=2, lPrec=5, lBegPos=172, lEndPos=180, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=17, szName="PrintClaimNo", siType=2, lPrec=5, lBegPos=182, lEndPos=190, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=18, szName="DefaultOrtho", siType=2, lPrec=5, lBegPos=192, lEndPos=200, lMaxLen=8},
			};
			List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// Key column 1 is FormCode with lMaxLen 7, which gives lKeyLen 7 + 2 = 9; siPrimary
			// and siUnique are both 1 here.
			indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="CFORMCD", siIdxId=1, szName="CFORMCD_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}});
			CFORMCD_idx = indexList;
			// lRecSize 202 is DefaultOrtho's lEndPos 200 plus 2. siNumCol 18 is not computed, so
			// adding or removing a column means updating it by hand.
			CFORMCD_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "CFORMCD", siNumCol = 18, lRecSize = 202, lBufSize = 298, pColumn = CFORMCD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CFORMCD_idx};
		}
	}
}
