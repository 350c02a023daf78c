#region Using directives

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

#endregion

namespace DbUpgradeUtils.dbCheck711
{
	/// <summary>
	/// Summary for EPRIMG
	/// </summary>
	public class EPRIMG
	{
		#region Windows Designer Generated Code

		public List<stHdrOO4Ocol> EPRIMG_col { get; set; }
		public List<stHdrOO4Oindex> EPRIMG_idx { get; set; }
		public stHdrOO4Otbl EPRIMG_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return EPRIMG_tab;
		}

		public EPRIMG()
		{

		EPRIMG_col = new List<stHdrOO4Ocol>()  { new stHdrOO4Ocol() { siColId = 1, szName = "EPRImg", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }
  , new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
  , new stHdrOO4Ocol() { siColId = 3, szName = "IMAGE", siType = 113, lPrec = 1, lBegPos = 42, lEndPos = 526, lMaxLen = 484 }
  , new stHdrOO4Ocol() { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 528, lEndPos = 536, lMaxLen = 8 }
  };
		List<stHdrOO4Oindex> EPRIMG_idx_0 = new List<stHdrOO4Oindex>();
  EPRIMG_idx_0.Add(new stHdrOO4Oindex() { szTableName = "EPRIMG", siIdxId = 1, szName = "EPRIMG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1} });
  EPRIMG_idx = EPRIMG_idx_0;
		EPRIMG_tab = new stHdrOO4Otbl() { szTableName = "EPRIMG", siNumCol = 4, lRecSize = 538, lBufSize = 546, pColumn = EPRIMG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EPRIMG_idx };
		}
		#endregion

	} // end of public class EPRIMG
} // end of namespace DbUpgradeUtils.dbCheck711
