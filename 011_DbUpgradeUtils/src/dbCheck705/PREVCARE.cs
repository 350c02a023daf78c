/*
 * Holds the PREVCARE table's layout as fixed metadata. The constructor fills six column
 * descriptors, one unique primary index on the first column, and a header that refers to both
 * lists; GetTableDefn returns that header.
 */
using System;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{

	public class PREVCARE
	{
		public List<stHdrOO4Ocol> PREVCARE_col {get; set;}
		public List<stHdrOO4Oindex> PREVCARE_idx {get; set;}
		public stHdrOO4Otbl PREVCARE_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn()
		{
            return PREVCARE_tab;
		}


		public PREVCARE()
		{

		   // Each column begins two bytes after the previous one ends; for example, PrevCare ends
		   // at 7 and Type begins at 9.
		   this.PREVCARE_col = new List<stHdrOO4Ocol>() { 
		  	 new stHdrOO4Ocol() { siColId=1, szName="PrevCare", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
			 new stHdrOO4Ocol() { siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=9, lEndPos=17, lMaxLen=8 },
			 new stHdrOO4Ocol() { siColId=3, szName="Description", siType=1, lPrec=30, lBegPos=19, lEndPos=50, lMaxLen=31 },
			 new stHdrOO4Ocol() { siColId=4, szName="CycleMonths", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8 },
			 new stHdrOO4Ocol() { siColId=5, szName="WithinDays", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8 },
			 new stHdrOO4Ocol() { siColId=6, szName="Inactive", siType=2, lPrec=5, lBegPos=72, lEndPos=80, lMaxLen=8 }
		   };

		   PREVCARE_idx = new List<stHdrOO4Oindex>(); 
		   	// lKeyLen 9 runs from PrevCare's start at 0 to its lEndPos 7 plus 2, which is where
		   	// Type begins.
		   	PREVCARE_idx.Add(new stHdrOO4Oindex() { szTableName="PREVCARE",  siIdxId=1,  szName="PREVCARE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId = new Int16[] { 1 } });

		   // lRecSize 82 is Inactive's lEndPos 80 plus 2. pColumn and pIndex hold these same list
		   // objects, so assigning a new list to a property later leaves the header on the old
		   // one.
		   PREVCARE_tab = new stHdrOO4Otbl { szTableName="PREVCARE", siNumCol=6, lRecSize=82, lBufSize=106, pColumn= PREVCARE_col, siNumIdx= 1, siPrimaryIdx=0, pIndex= PREVCARE_idx };
		}

	}
	

}
