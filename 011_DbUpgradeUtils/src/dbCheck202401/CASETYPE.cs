/*
 * Describes the expected layout of the CASETYPE table: a column list, one primary index, and a
 * table header that holds both, returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CASETYPE
	{
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CASETYPE_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CASETYPE_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CASETYPE_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CASETYPE_tab;
		}

		public CASETYPE()
		{
			// Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts two past
			// that end, so Description begins at 7 + 2 = 9.
			CASETYPE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=1, szName="CaseType", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=2, szName="Description", siType=1, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8},
			};
			List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// lKeyLen 9 is the key column's lMaxLen 7 plus 2, and siColIdxId holds 1-based siColId
			// values, not list positions.
			indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="CASETYPE", siIdxId=1, szName="CASETYPE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}});
			CASETYPE_idx = indexList;
			// Built last so that pColumn and pIndex receive the lists assigned above rather than
			// null; lRecSize 52 is Inactive's lEndPos 50 plus 2.
			CASETYPE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "CASETYPE", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = CASETYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CASETYPE_idx};
		}
	}
}
