/*
 * Defines the four-column CHAIRST table layout, uniquely keyed on Chair and ClinicTime, and
 * returns it as one header through GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CHAIRST
	{
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CHAIRST_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CHAIRST_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CHAIRST_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CHAIRST_tab;
		}

		public CHAIRST()
		{
			// CNState takes lPrec + 1 = 7 bytes, from 20 to 27, so Audit starts at 29 and ends at
			// 37.
			CHAIRST_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=1, szName="Chair", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=2, szName="ClinicTime", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=3, szName="CNState", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=4, szName="Audit", siType=2, lPrec=10, lBegPos=29, lEndPos=37, lMaxLen=8},
			};
			List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// Key columns 1 and 2 are both 8 bytes wide, which gives lKeyLen (8 + 2) × 2 = 20.
			indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="CHAIRST", siIdxId=1, szName="CHAIRST_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{1,2}});
			CHAIRST_idx = indexList;
			// Built after both lists so that pColumn and pIndex are not null; lRecSize 39 is
			// Audit's end of 37 plus 2.
			CHAIRST_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "CHAIRST", siNumCol = 4, lRecSize = 39, lBufSize = 50, pColumn = CHAIRST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CHAIRST_idx};
		}
	}
}
