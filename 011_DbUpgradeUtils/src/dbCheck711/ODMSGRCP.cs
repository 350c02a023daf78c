/*
 * Defines the ODMSGRCP table's four columns and a unique primary index on its first column. The
 * constructor joins them into the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	///	Converted from ODMSGRCP.h
	/// </summary>
	public class ODMSGRCP {
	
		public List<stHdrOO4Ocol> ODMSGRCP_col {get;set;}
		public List<stHdrOO4Oindex> ODMSGRCP_idx {get;set;}
		public stHdrOO4Otbl ODMSGRCP_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn() {
			return ODMSGRCP_tab;
		}

		public ODMSGRCP() {	
			// Starts run 0, 10, 19 and 29, each being the previous lEndPos plus 2. The last column
			// ends at 36, which gives lRecSize 38.
			ODMSGRCP_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol {
					siColId= 1,
					szName="OdMsgRcp",
					siType= 2,
					lPrec=10,
					lBegPos=0,
					lEndPos=8,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 2,
					szName="OdueMsg",
					siType= 96,
					lPrec=6,
					lBegPos=10,
					lEndPos=17,
					lMaxLen=7
				},
				new stHdrOO4Ocol {
					siColId= 3,
					szName="User",
					siType= 2,
					lPrec=10,
					lBegPos=19,
					lEndPos=27,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 4,
					szName="UGroup",
					siType= 96,
					lPrec=6,
					lBegPos=29,
					lEndPos=36,
					lMaxLen=7
				},
			};	
		   ODMSGRCP_idx = new List<stHdrOO4Oindex>();
		   // lKeyLen 10 is the key column's lMaxLen of 8 plus 2.
		   ODMSGRCP_idx.Add(new stHdrOO4Oindex {
			   				szTableName = "ODMSGRCP",siIdxId= 1,szName="ODMSGRCP_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 1,lKeyLen=10,
			   				siColIdxId = new short[] {1}
						});
		   // siNumCol 4 and siNumIdx 1 are literals, not counts taken from the lists, so they must
		   // be kept in step with the lists above.
		   ODMSGRCP_tab = new stHdrOO4Otbl{
		   				szTableName = "ODMSGRCP",siNumCol = 4,lRecSize = 38,lBufSize = 46,
		   				pColumn=ODMSGRCP_col,
		   				siNumIdx=1,siPrimaryIdx=0,
		   				pIndex=ODMSGRCP_idx
					};
			
		}
	}
}
