/*
 * Defines the one-column OCCUPATE table, whose only column is also its whole unique primary key,
 * and returns the table header through GetTableDefn.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	///	Converted from OCCUPATE.h
	/// </summary>
	public class OCCUPATE {
	
		public List<stHdrOO4Ocol> OCCUPATE_col {get;set;}
		public List<stHdrOO4Oindex> OCCUPATE_idx {get;set;}
		public stHdrOO4Otbl OCCUPATE_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn() {
			return OCCUPATE_tab;
		}

		public OCCUPATE() {	
			OCCUPATE_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol {
					siColId= 1,
					szName="Occupation",
					siType= 96,
					lPrec=30,
					lBegPos=0,
					lEndPos=31,
					lMaxLen=31
				},
			};	
		   OCCUPATE_idx = new List<stHdrOO4Oindex>();
		   // The single column is 31 long, and 31 plus 2 makes both lKeyLen and lRecSize 33. A
		   // change in the column width has to be repeated in both values and in lEndPos.
		   OCCUPATE_idx.Add(new stHdrOO4Oindex {
			   				szTableName = "OCCUPATE",siIdxId= 1,szName="OCCUPATE_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 1,lKeyLen=33,
			   				siColIdxId = new short[] {1}
						});
		   OCCUPATE_tab = new stHdrOO4Otbl{
		   				szTableName = "OCCUPATE",siNumCol = 1,lRecSize = 33,lBufSize = 34,
		   				pColumn=OCCUPATE_col,
		   				siNumIdx=1,siPrimaryIdx=0,
		   				pIndex=OCCUPATE_idx
					};
			
		}
	}
}
