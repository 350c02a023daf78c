#region Using directives

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

#endregion

namespace DbUpgradeUtils.dbCheck711
{
	/// <summary>
	/// Summary for ERREASON
	/// </summary>
	public class ERREASON
	{
		#region Windows Designer Generated Code

		public List<stHdrOO4Ocol> ERREASON_col { get; set; }
		public List<stHdrOO4Oindex> ERREASON_idx { get; set; }
		public stHdrOO4Otbl ERREASON_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return ERREASON_tab;
		}

		public ERREASON()
		{

		ERREASON_col = new List<stHdrOO4Ocol>()  { new stHdrOO4Ocol() { siColId = 1, szName = "ERReason", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }
  , new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 200, lBegPos = 9, lEndPos = 210, lMaxLen = 201 }
  , new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 212, lEndPos = 220, lMaxLen = 8 }
  };
		List<stHdrOO4Oindex> ERREASON_idx_0 = new List<stHdrOO4Oindex>();
  ERREASON_idx_0.Add(new stHdrOO4Oindex() { szTableName = "ERREASON", siIdxId = 1, szName = "ERREASON_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1} });
  ERREASON_idx = ERREASON_idx_0;
		ERREASON_tab = new stHdrOO4Otbl() { szTableName = "ERREASON", siNumCol = 3, lRecSize = 222, lBufSize = 226, pColumn = ERREASON_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ERREASON_idx };
		}
		#endregion

	} // end of public class ERREASON
} // end of namespace DbUpgradeUtils.dbCheck711
