/*
 * Holds the fixed definition of the OFCHARGE table: seven columns, a unique primary index on the
 * first column, and the table header. The constructor builds them together and GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	///	Converted from OFCHARGE.h
	/// </summary>
	public class OFCHARGE {
	
		public List<stHdrOO4Ocol> OFCHARGE_col {get;set;}
		public List<stHdrOO4Oindex> OFCHARGE_idx {get;set;}
		public stHdrOO4Otbl OFCHARGE_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn() {
			return OFCHARGE_tab;
		}

		public OFCHARGE() {	
			// Description and PrintDescription are each 31 long, at 9..40 and 42..73. Amount has
			// lPrec 0 with lMaxLen 8, so precision and length are set independently of each other.
			OFCHARGE_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol {
					siColId= 1,
					szName="OfficeCharge",
					siType= 96,
					lPrec=6,
					lBegPos=0,
					lEndPos=7,
					lMaxLen=7
				},
				new stHdrOO4Ocol {
					siColId= 2,
					szName="Description",
					siType= 96,
					lPrec=30,
					lBegPos=9,
					lEndPos=40,
					lMaxLen=31
				},
				new stHdrOO4Ocol {
					siColId= 3,
					szName="PrintDescription",
					siType= 96,
					lPrec=30,
					lBegPos=42,
					lEndPos=73,
					lMaxLen=31
				},
				new stHdrOO4Ocol {
					siColId= 4,
					szName="Amount",
					siType= 2,
					lPrec=0,
					lBegPos=75,
					lEndPos=83,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 5,
					szName="Inactive",
					siType= 2,
					lPrec=5,
					lBegPos=85,
					lEndPos=93,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 6,
					szName="IsPrepay",
					siType= 2,
					lPrec=5,
					lBegPos=95,
					lEndPos=103,
					lMaxLen=8
				},
				new stHdrOO4Ocol {
					siColId= 7,
					szName="Taxable",
					siType= 2,
					lPrec=5,
					lBegPos=105,
					lEndPos=113,
					lMaxLen=8
				},
			};	
		   OFCHARGE_idx = new List<stHdrOO4Oindex>();
		   // lKeyLen 9 is OfficeCharge's 7 plus 2. The other six columns stay outside the key.
		   OFCHARGE_idx.Add(new stHdrOO4Oindex {
			   				szTableName = "OFCHARGE",siIdxId= 1,szName="OFCHARGE_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 1,lKeyLen=9,
			   				siColIdxId = new short[] {1}
						});
		   // lRecSize 115 is Taxable's end position of 113 plus 2. Appending a column after
		   // Taxable means raising lRecSize and siNumCol by hand.
		   OFCHARGE_tab = new stHdrOO4Otbl{
		   				szTableName = "OFCHARGE",siNumCol = 7,lRecSize = 115,lBufSize = 146,
		   				pColumn=OFCHARGE_col,
		   				siNumIdx=1,siPrimaryIdx=0,
		   				pIndex=OFCHARGE_idx
					};
			
		}
	}
}
