/*
 * Defines the 21-column CCDASCH table layout with a single-column unique primary index. The
 * columns sit end to end in a fixed record, each one starting two bytes after the previous
 * lEndPos. The constructor builds the column list, then the index list, then a header set from
 * both, which GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CCDASCH
	{
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CCDASCH_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CCDASCH_idx { get; set; }
		/// <summary>
		/// GetTableDefn returns whatever this property holds when it is called, so replacing it
		/// changes what later callers get.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CCDASCH_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CCDASCH_tab;
		}

		public CCDASCH()
		{
			// Most columns have lMaxLen 8 whatever their siType or lPrec, so their offsets step by
			// 10; the wide ones break that run: SELECTPTQUERY spans 170 to 170 + 484 = 654, Audit
			// starts at 656, OracleDir ends at 666 + 256 = 922, and FilePrefix starts at 924.
			CCDASCH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=1, szName="CCDASch", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=2, szName="CCDAType", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=3, szName="SaveToAttach", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=4, szName="AtSect", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=5, szName="AtTab", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=6, szName="SaveAsFile", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=7, szName="HasDateTimeRange", siType=2, lPrec=5, lBegPos=60, lEndPos=68, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=8, szName="FromDate", siType=12, lPrec=1, lBegPos=70, lEndPos=78, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=9, szName="FromTime", siType=2, lPrec=10, lBegPos=80, lEndPos=88, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=10, szName="ToDate", siType=12, lPrec=1, lBegPos=90, lEndPos=98, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=11, szName="ToTime", siType=2, lPrec=10, lBegPos=100, lEndPos=108, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=12, szName="SchStartDate", siType=12, lPrec=1, lBegPos=110, lEndPos=118, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=13, szName="SchStartTime", siType=2, lPrec=10, lBegPos=120, lEndPos=128, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=14, szName="CanRepeat", siType=2, lPrec=5, lBegPos=130, lEndPos=138, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=15, szName="CycleType", siType=2, lPrec=5, lBegPos=140, lEndPos=148, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=16, szName="CycleWeekday", siType=2, lPrec=5, lBegPos=150, lEndPos=158, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=17, szName="SchEndDate", siType=12, lPrec=1, lBegPos=160, lEndPos=168, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=18, szName="SELECTPTQUERY", siType=112, lPrec=1, lBegPos=170, lEndPos=654, lMaxLen=484},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=19, szName="Audit", siType=2, lPrec=10, lBegPos=656, lEndPos=664, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=20, szName="OracleDir", siType=1, lPrec=255, lBegPos=666, lEndPos=922, lMaxLen=256},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=21, szName="FilePrefix", siType=1, lPrec=255, lBegPos=924, lEndPos=1180, lMaxLen=256},
			};
			List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// The key is CCDASch alone, and its lMaxLen 8 plus 2 gives lKeyLen 10.
			indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="CCDASCH", siIdxId=1, szName="CCDASCH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}});
			CCDASCH_idx = indexList;
			// lRecSize 1182 is FilePrefix's lEndPos 1180 plus 2, while lBufSize 1290 is given
			// outright and not derived from the columns; siNumCol 21 must match the number of
			// entries in CCDASCH_col.
			CCDASCH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "CCDASCH", siNumCol = 21, lRecSize = 1182, lBufSize = 1290, pColumn = CCDASCH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CCDASCH_idx};
		}
	}
}
