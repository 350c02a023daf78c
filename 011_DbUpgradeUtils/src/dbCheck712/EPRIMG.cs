/*
 * Builds the EPRIMG table description: four columns, one primary unique index and the table entry
 * that ties them together. The key column is 7 bytes wide, so its index lKeyLen is 9, again the
 * column width plus two.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck712 {
	public class EPRIMG {
		public List<stHdrOO4Ocol> EPRIMG_col {get; set;}
		public List<stHdrOO4Oindex> EPRIMG_idx {get; set;}
		public stHdrOO4Otbl EPRIMG_tab {get; set;}
		public stHdrOO4Otbl GetTableDefn() { return EPRIMG_tab; }

		public EPRIMG() {
			EPRIMG_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {
				// EPRImg is the only key column of the sole index, so any change to its lMaxLen
				// needs lKeyLen changed with it.
				siColId = 1,
				szName = "EPRImg",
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
				lPrec = 30 ,
				lBegPos = 9 ,
				lEndPos = 40 ,
				lMaxLen = 31 
				}
				,new stHdrOO4Ocol() {
				siColId = 3,
				szName = "IMAGE",
				siType = 113,
				lPrec = 1 ,
				lBegPos = 42 ,
				lEndPos = 526 ,
				lMaxLen = 484 
				}
				,new stHdrOO4Ocol() {
				siColId = 4,
				szName = "Inactive",
				siType = 2,
				lPrec = 5 ,
				lBegPos = 528 ,
				lEndPos = 536 ,
				lMaxLen = 8 
				}
			};
			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
			indexes.Add(new stHdrOO4Oindex() {
			    szTableName= "EPRIMG",
			    siIdxId= 1,
			    szName= "EPRIMG_PRIMARY",
			    siPrimary= 1,
			    siUnique= 1,
			    siFldsInKey= 1,
			    lKeyLen= 9,
			    siColIdxId = new short[]{1} });
			EPRIMG_idx = indexes;
			
			// The only index sits at list position 0, so siPrimaryIdx is 0. lRecSize 538 is
			// Inactive's lEndPos of 536 plus two.
			EPRIMG_tab = new stHdrOO4Otbl() { 
					szTableName = "EPRIMG",
					siNumCol = 4,
					lRecSize = 538,
					lBufSize = 546,
					pColumn = EPRIMG_col,
					siNumIdx = 1,
					siPrimaryIdx = 0,
					pIndex = EPRIMG_idx
				};
		}
	}
}
