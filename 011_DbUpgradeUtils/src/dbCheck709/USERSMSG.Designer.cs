using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709 {
	public class USERSMSG {
		#region column defn
		public List<stHdrOO4Ocol> USERSMSG_col { get; set; }
		#endregion column defn
		#region index defn
		public List<stHdrOO4Oindex> USERSMSG_idx { get; set; }
		#endregion index defn
		#region table defn
		public stHdrOO4Otbl USERSMSG_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return USERSMSG_tab;
		}
		#endregion table defn

		public USERSMSG() {
			USERSMSG_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
				new stHdrOO4Ocol() { siColId = 2, szName = "Time", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
			};
			USERSMSG_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() { szTableName = "USERSMSG", siIdxId = 1, szName = "USERSMSG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
			};
			USERSMSG_tab = new stHdrOO4Otbl() { szTableName = "USERSMSG", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = USERSMSG_col , siNumIdx = 1 , siPrimaryIdx = 0, pIndex = USERSMSG_idx };
		}
	}
}
