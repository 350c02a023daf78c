/*
 * Describes the four-column ODLIMITS table, which has a unique key on its first column alone. The
 * constructor assembles the columns and index into the table header that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	///	Converted from ODLIMITS.h
	/// </summary>
	public class ODLIMITS {
	
		/// <summary>
		/// The table built below takes this property's value at construction, so assigning a new
		/// list here later leaves the table's pColumn unchanged.
		/// </summary>
		public List<stHdrOO4Ocol> ODLIMITS_col {get;set;}
		public List<stHdrOO4Oindex> ODLIMITS_idx {get;set;}
		public stHdrOO4Otbl ODLIMITS_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn() {
			return ODLIMITS_tab;
		}

		public ODLIMITS() {	
			// Limit and Frequency have lPrec 10 but lMaxLen 8, so precision and stored length are
			// set independently. lRecSize 39 is Date's end position 37 plus 2.
			ODLIMITS_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol {
					siColId= 1,
					szName="Overdue",
					siType= 96,
					lPrec=6,
					lBegPos=0,
					lEndPos=7,
					lMaxLen=7
				},
				new stHdrOO4Ocol {
					siColId= 2,
					szName="Limit",
					siType= 2,
					lPrec=10,
					lBegPos=9,
					lEndPos=17,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 3,
					szName="Frequency",
					siType= 2,
					lPrec=10,
					lBegPos=19,
					lEndPos=27,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 4,
					szName="Date",
					siType= 12,
					lPrec=1,
					lBegPos=29,
					lEndPos=37,
					lMaxLen=8
				},
			};	
		   ODLIMITS_idx = new List<stHdrOO4Oindex>();
		   // Only Overdue is in the key, which gives lKeyLen 9 (7 + 2).
		   ODLIMITS_idx.Add(new stHdrOO4Oindex {
			   				szTableName = "ODLIMITS",siIdxId= 1,szName="ODLIMITS_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 1,lKeyLen=9,
			   				siColIdxId = new short[] {1}
						});
		   ODLIMITS_tab = new stHdrOO4Otbl{
		   				szTableName = "ODLIMITS",siNumCol = 4,lRecSize = 39,lBufSize = 58,
		   				pColumn=ODLIMITS_col,
		   				siNumIdx=1,siPrimaryIdx=0,
		   				pIndex=ODLIMITS_idx
					};
			
		}
	}
}
