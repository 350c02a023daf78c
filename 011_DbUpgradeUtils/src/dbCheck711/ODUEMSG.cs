/*
 * Describes the five-column ODUEMSG table, which has a unique key on its first column. The
 * constructor joins the columns and index into the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	///	Converted from ODUEMSG.h
	/// </summary>
	public class ODUEMSG {
	
		public List<stHdrOO4Ocol> ODUEMSG_col {get;set;}
		public List<stHdrOO4Oindex> ODUEMSG_idx {get;set;}
		public stHdrOO4Otbl ODUEMSG_tab {get;set;}
		
		/// <summary>
		/// Returns the object held in ODUEMSG_tab, so callers see any change made to it and any
		/// later reassignment of the property.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn() {
			return ODUEMSG_tab;
		}

		public ODUEMSG() {	
			// The four columns after OdueMsg are each 8 long with lPrec 5, at starts 9, 19, 29 and
			// 39. The record size of 49 is the last lEndPos of 47 plus 2.
			ODUEMSG_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol {
					siColId= 1,
					szName="OdueMsg",
					siType= 96,
					lPrec=6,
					lBegPos=0,
					lEndPos=7,
					lMaxLen=7
				},
				new stHdrOO4Ocol {
					siColId= 2,
					szName="Producer",
					siType= 2,
					lPrec=5,
					lBegPos=9,
					lEndPos=17,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 3,
					szName="GroupLeader",
					siType= 2,
					lPrec=5,
					lBegPos=19,
					lEndPos=27,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 4,
					szName="PatientManager",
					siType= 2,
					lPrec=5,
					lBegPos=29,
					lEndPos=37,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 5,
					szName="OtherRecipients",
					siType= 2,
					lPrec=5,
					lBegPos=39,
					lEndPos=47,
					lMaxLen=8
				},
			};	
		   ODUEMSG_idx = new List<stHdrOO4Oindex>();
		   // lKeyLen 9 comes from OdueMsg's lMaxLen of 7 plus 2.
		   ODUEMSG_idx.Add(new stHdrOO4Oindex {
			   				szTableName = "ODUEMSG",siIdxId= 1,szName="ODUEMSG_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 1,lKeyLen=9,
			   				siColIdxId = new short[] {1}
						});
		   ODUEMSG_tab = new stHdrOO4Otbl{
		   				szTableName = "ODUEMSG",siNumCol = 5,lRecSize = 49,lBufSize = 74,
		   				pColumn=ODUEMSG_col,
		   				siNumIdx=1,siPrimaryIdx=0,
		   				pIndex=ODUEMSG_idx
					};
			
		}
	}
}
