/*
 * Builds the fixed definition of the seven-column ODMSGSNT table, with one unique primary index on
 * its first column. GetTableDefn returns the combined table header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	
	/// <summary>
	///	Converted from ODMSGSNT.h
	/// </summary>
	public class ODMSGSNT {
	
		public List<stHdrOO4Ocol> ODMSGSNT_col {get;set;}
		public List<stHdrOO4Oindex> ODMSGSNT_idx {get;set;}
		public stHdrOO4Otbl ODMSGSNT_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn() {
			return ODMSGSNT_tab;
		}

		public ODMSGSNT() {	
			// Each start is the previous lEndPos plus 2. Producer's length of 11 and Overdue's
			// length of 7 therefore set the offsets of every later column, and lRecSize 72 is
			// Date's end of 70 plus 2.
			ODMSGSNT_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol {
					siColId= 1,
					szName="OdMsgSnt",
					siType= 2,
					lPrec=10,
					lBegPos=0,
					lEndPos=8,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 2,
					szName="Patient",
					siType= 2,
					lPrec=10,
					lBegPos=10,
					lEndPos=18,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 3,
					szName="Producer",
					siType= 96,
					lPrec=10,
					lBegPos=20,
					lEndPos=31,
					lMaxLen=11
				},
				new stHdrOO4Ocol {
					siColId= 4,
					szName="Overdue",
					siType= 96,
					lPrec=6,
					lBegPos=33,
					lEndPos=40,
					lMaxLen=7
				},
				new stHdrOO4Ocol {
					siColId= 5,
					szName="User",
					siType= 2,
					lPrec=10,
					lBegPos=42,
					lEndPos=50,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 6,
					szName="Type",
					siType= 2,
					lPrec=5,
					lBegPos=52,
					lEndPos=60,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 7,
					szName="Date",
					siType= 12,
					lPrec=1,
					lBegPos=62,
					lEndPos=70,
					lMaxLen=8
				},
			};	
		   ODMSGSNT_idx = new List<stHdrOO4Oindex>();
		   // lKeyLen 10 is the first column's 8 plus 2. No other column is in the key.
		   ODMSGSNT_idx.Add(new stHdrOO4Oindex {
			   				szTableName = "ODMSGSNT",siIdxId= 1,szName="ODMSGSNT_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 1,lKeyLen=10,
			   				siColIdxId = new short[] {1}
						});
		   ODMSGSNT_tab = new stHdrOO4Otbl{
		   				szTableName = "ODMSGSNT",siNumCol = 7,lRecSize = 72,lBufSize = 98,
		   				pColumn=ODMSGSNT_col,
		   				siNumIdx=1,siPrimaryIdx=0,
		   				pIndex=ODMSGSNT_idx
					};
			
		}
	}
}
