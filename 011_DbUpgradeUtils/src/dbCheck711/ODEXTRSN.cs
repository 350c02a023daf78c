/*
 * Defines the one-column ODEXTRSN table and a unique primary index on that column, built in the
 * constructor and returned through GetTableDefn.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	///	Converted from ODEXTRSN.h
	/// </summary>
	public class ODEXTRSN {
	
		public List<stHdrOO4Ocol> ODEXTRSN_col {get;set;}
		public List<stHdrOO4Oindex> ODEXTRSN_idx {get;set;}
		public stHdrOO4Otbl ODEXTRSN_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn() {
			return ODEXTRSN_tab;
		}

		public ODEXTRSN() {	
			// Unlike Occupation in OCCUPATE, Reason carries siType 1 rather than 96. Its widths
			// match: 31 long, record 33.
			ODEXTRSN_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol {
					siColId= 1,
					szName="Reason",
					siType= 1,
					lPrec=30,
					lBegPos=0,
					lEndPos=31,
					lMaxLen=31
				},
			};	
		   ODEXTRSN_idx = new List<stHdrOO4Oindex>();
		   // lKeyLen 33 is the column's 31 plus 2, equal to lRecSize, since the key covers the
		   // whole record.
		   ODEXTRSN_idx.Add(new stHdrOO4Oindex {
			   				szTableName = "ODEXTRSN",siIdxId= 1,szName="ODEXTRSN_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 1,lKeyLen=33,
			   				siColIdxId = new short[] {1}
						});
		   ODEXTRSN_tab = new stHdrOO4Otbl{
		   				szTableName = "ODEXTRSN",siNumCol = 1,lRecSize = 33,lBufSize = 34,
		   				pColumn=ODEXTRSN_col,
		   				siNumIdx=1,siPrimaryIdx=0,
		   				pIndex=ODEXTRSN_idx
					};
			
		}
	}
}
