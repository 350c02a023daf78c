/*
 * Defines the CCDAPAT table layout as two 8-byte columns keyed together by a unique primary index,
 * and returns it through GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CCDAPAT
	{
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CCDAPAT_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CCDAPAT_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CCDAPAT_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CCDAPAT_tab;
		}

		public CCDAPAT()
		{
			CCDAPAT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=1, szName="CCDASch", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=2, szName="PatientId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
			};
			List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// The key covers both columns in siColId order, 1 then 2, and lKeyLen 20 is (8 + 2)
			// for each of them.
			indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="CCDAPAT", siIdxId=1, szName="CCDAPAT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{1,2}});
			CCDAPAT_idx = indexList;
			// siNumCol and siNumIdx are written in by hand rather than read from the lists, so
			// they must change along with them; siPrimaryIdx 0 is the primary's position in
			// CCDAPAT_idx.
			CCDAPAT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "CCDAPAT", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = CCDAPAT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CCDAPAT_idx};
		}
	}
}
