/*
 * Builds the OBLIGATE table's fixed definition when constructed: four columns, one unique primary
 * index and the table header that joins them, which GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	///	Converted from OBLIGATE.h
	/// </summary>
	public class OBLIGATE {
	
		public List<stHdrOO4Ocol> OBLIGATE_col {get;set;}
		public List<stHdrOO4Oindex> OBLIGATE_idx {get;set;}
		public stHdrOO4Otbl OBLIGATE_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn() {
			return OBLIGATE_tab;
		}

		public OBLIGATE() {	
			// Each column starts two places after the previous lEndPos, and lMaxLen is lEndPos
			// minus lBegPos. The record size of 38 is the last lEndPos of 36 plus 2.
			OBLIGATE_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol {
					siColId= 1,
					szName="CompLevel",
					siType= 96,
					lPrec=6,
					lBegPos=0,
					lEndPos=7,
					lMaxLen=7
				},
				new stHdrOO4Ocol {
					siColId= 2,
					szName="Template",
					siType= 96,
					lPrec=6,
					lBegPos=9,
					lEndPos=16,
					lMaxLen=7
				},
				new stHdrOO4Ocol {
					siColId= 3,
					szName="MinNumber",
					siType= 2,
					lPrec=5,
					lBegPos=18,
					lEndPos=26,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 4,
					szName="Option",
					siType= 2,
					lPrec=5,
					lBegPos=28,
					lEndPos=36,
					lMaxLen=8
				},
			};	
		   OBLIGATE_idx = new List<stHdrOO4Oindex>();
		   // The key takes columns 1, 4 and 2 in that order and leaves MinNumber out. lKeyLen 28
		   // is each key column's lMaxLen plus 2: 9 + 10 + 9.
		   OBLIGATE_idx.Add(new stHdrOO4Oindex {
			   				szTableName = "OBLIGATE",siIdxId= 1,szName="OBLIGATE_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 3,lKeyLen=28,
			   				siColIdxId = new short[] {1,4,2}
						});
		   OBLIGATE_tab = new stHdrOO4Otbl{
		   				szTableName = "OBLIGATE",siNumCol = 4,lRecSize = 38,lBufSize = 50,
		   				pColumn=OBLIGATE_col,
		   				siNumIdx=1,siPrimaryIdx=0,
		   				pIndex=OBLIGATE_idx
					};
			
		}
	}
}
