/*
 * Builds the EPBITINF table description: three columns laid out with the same two-byte gaps and no
 * indexes at all. The last column ends at 86, so lRecSize is 88.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck712 {
	public class EPBITINF {
		public List<stHdrOO4Ocol> EPBITINF_col {get; set;}
		public List<stHdrOO4Oindex> EPBITINF_idx {get; set;}
		public stHdrOO4Otbl EPBITINF_tab {get; set;}
		public stHdrOO4Otbl GetTableDefn() { return EPBITINF_tab; }

		public EPBITINF() {
			EPBITINF_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {
				siColId = 1,
				szName = "EPBItem",
				siType = 2,
				lPrec = 10 ,
				lBegPos = 0 ,
				lEndPos = 8 ,
				lMaxLen = 8 
				}
				,new stHdrOO4Ocol() {
				siColId = 2,
				szName = "Information",
				siType = 1,
				lPrec = 65 ,
				lBegPos = 10 ,
				lEndPos = 76 ,
				lMaxLen = 66 
				}
				,new stHdrOO4Ocol() {
				siColId = 3,
				szName = "Order",
				siType = 2,
				lPrec = 5 ,
				lBegPos = 78 ,
				lEndPos = 86 ,
				lMaxLen = 8 
				}
			};
			// With no indexes, pIndex is null and siNumIdx and siPrimaryIdx are both 0.
			// EPBITINF_idx is never assigned, so it stays null too.
			EPBITINF_tab = new stHdrOO4Otbl() { 
					szTableName = "EPBITINF",
					siNumCol = 3,
					lRecSize = 88,
					lBufSize = 90,
					pColumn = EPBITINF_col,
					siNumIdx = 0,
					siPrimaryIdx = 0,
					pIndex = null
				};
		}
	}
}
