/*
 * Builds the ERREASON table description: three columns and a single primary unique index on the
 * first column, all returned through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck712 {
	public class ERREASON {
		public List<stHdrOO4Ocol> ERREASON_col {get; set;}
		public List<stHdrOO4Oindex> ERREASON_idx {get; set;}
		public stHdrOO4Otbl ERREASON_tab {get; set;}
		public stHdrOO4Otbl GetTableDefn() { return ERREASON_tab; }

		public ERREASON() {
			ERREASON_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {
				// This 7-byte key column gives lKeyLen 9 below. Description spans 201 bytes, from
				// 9 to 210, which is lPrec 200 plus one, as with every siType 1 column in these
				// table classes.
				siColId = 1,
				szName = "ERReason",
				siType = 96,
				lPrec = 6 ,
				lBegPos = 0 ,
				lEndPos = 7 ,
				lMaxLen = 7 
				}
				,new stHdrOO4Ocol() {
				siColId = 2,
				szName = "Description",
				siType = 1,
				lPrec = 200 ,
				lBegPos = 9 ,
				lEndPos = 210 ,
				lMaxLen = 201 
				}
				,new stHdrOO4Ocol() {
				siColId = 3,
				szName = "Inactive",
				siType = 2,
				lPrec = 5 ,
				lBegPos = 212 ,
				lEndPos = 220 ,
				lMaxLen = 8 
				}
			};
			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
			indexes.Add(new stHdrOO4Oindex() {
			    szTableName= "ERREASON",
			    siIdxId= 1,
			    szName= "ERREASON_PRIMARY",
			    siPrimary= 1,
			    siUnique= 1,
			    siFldsInKey= 1,
			    lKeyLen= 9,
			    siColIdxId = new short[]{1} });
			ERREASON_idx = indexes;
			
			// siPrimaryIdx 0 is the position of the one index. lRecSize 222 is the last lEndPos of
			// 220 plus two.
			ERREASON_tab = new stHdrOO4Otbl() { 
					szTableName = "ERREASON",
					siNumCol = 3,
					lRecSize = 222,
					lBufSize = 226,
					pColumn = ERREASON_col,
					siNumIdx = 1,
					siPrimaryIdx = 0,
					pIndex = ERREASON_idx
				};
		}
	}
}
