/*
 * Describes the three-column OBLITEM table and its single unique primary index, built once in the
 * constructor and returned as one table header by GetTableDefn.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	///	Converted from OBLITEM.h
	/// </summary>
	public class OBLITEM {
	
		public List<stHdrOO4Ocol> OBLITEM_col {get;set;}
		public List<stHdrOO4Oindex> OBLITEM_idx {get;set;}
		public stHdrOO4Otbl OBLITEM_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn() {
			return OBLITEM_tab;
		}

		public OBLITEM() {	
			// PriorLevel sits at 9..16 and Option at 18..26, so the 28-long record is the last end
			// position plus 2. Moving or adding a column means shifting the later positions and
			// lRecSize by hand.
			OBLITEM_col = new List<stHdrOO4Ocol> {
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
					szName="PriorLevel",
					siType= 96,
					lPrec=6,
					lBegPos=9,
					lEndPos=16,
					lMaxLen=7
				},
				new stHdrOO4Ocol {
					siColId= 3,
					szName="Option",
					siType= 2,
					lPrec=5,
					lBegPos=18,
					lEndPos=26,
					lMaxLen=8
				},
			};	
		   OBLITEM_idx = new List<stHdrOO4Oindex>();
		   // Key order 1, 3, 2 puts Option before PriorLevel. lKeyLen 28 = (7+2) + (8+2) + (7+2).
		   OBLITEM_idx.Add(new stHdrOO4Oindex {
			   				szTableName = "OBLITEM",siIdxId= 1,szName="OBLITEM_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 3,lKeyLen=28,
			   				siColIdxId = new short[] {1,3,2}
						});
		   OBLITEM_tab = new stHdrOO4Otbl{
		   				szTableName = "OBLITEM",siNumCol = 3,lRecSize = 28,lBufSize = 34,
		   				pColumn=OBLITEM_col,
		   				siNumIdx=1,siPrimaryIdx=0,
		   				pIndex=OBLITEM_idx
					};
			
		}
	}
}
