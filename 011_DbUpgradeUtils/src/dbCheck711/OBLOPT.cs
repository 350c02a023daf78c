/*
 * Holds the fixed schema of the OBLOPT table, which has three columns and one two-column primary
 * key. The constructor builds it and GetTableDefn returns it as a header.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	///	Converted from OBLOPT.h
	/// </summary>
	public class OBLOPT {
	
		public List<stHdrOO4Ocol> OBLOPT_col {get;set;}
		public List<stHdrOO4Oindex> OBLOPT_idx {get;set;}
		public stHdrOO4Otbl OBLOPT_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn() {
			return OBLOPT_tab;
		}

		public OBLOPT() {	
			// Description is the widest column here, at 19..70 with lMaxLen 51, which is why
			// lRecSize is 72 (70 + 2).
			OBLOPT_col = new List<stHdrOO4Ocol> {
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
					szName="Option",
					siType= 2,
					lPrec=5,
					lBegPos=9,
					lEndPos=17,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 3,
					szName="Description",
					siType= 96,
					lPrec=50,
					lBegPos=19,
					lEndPos=70,
					lMaxLen=51
				},
			};	
		   OBLOPT_idx = new List<stHdrOO4Oindex>();
		   // Only CompLevel and Option form the key, so Description is outside it. lKeyLen 19 is
		   // (7+2) + (8+2).
		   OBLOPT_idx.Add(new stHdrOO4Oindex {
			   				szTableName = "OBLOPT",siIdxId= 1,szName="OBLOPT_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 2,lKeyLen=19,
			   				siColIdxId = new short[] {1,2}
						});
		   OBLOPT_tab = new stHdrOO4Otbl{
		   				szTableName = "OBLOPT",siNumCol = 3,lRecSize = 72,lBufSize = 82,
		   				pColumn=OBLOPT_col,
		   				siNumIdx=1,siPrimaryIdx=0,
		   				pIndex=OBLOPT_idx
					};
			
		}
	}
}
