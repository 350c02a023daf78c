using System;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{

	/// <summary>
	/// Column positions follow one pattern: each field ends at lBegPos + lMaxLen, and the next
	/// field starts 2 bytes later. For example, PrevCare runs 0..7 (7 bytes) and Type starts at 9.
	/// </summary>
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

		   this.PREVCARE_col = new List<stHdrOO4Ocol>() { 
		  	 new stHdrOO4Ocol() { siColId=1, szName="PrevCare", siType=(short)96, lPrec=(int)6, lBegPos=(int)0, lEndPos=(int)7, lMaxLen=(int)7 },
			 new stHdrOO4Ocol() { siColId=2, szName="Type", siType=(short)2, lPrec=(int)5, lBegPos=(int)9, lEndPos=(int)17, lMaxLen=(int)8 },
			 new stHdrOO4Ocol() { siColId=3, szName="Description", siType=(short)1, lPrec=(int)30, lBegPos=(int)19, lEndPos=(int)50, lMaxLen=(int)31 },
			 new stHdrOO4Ocol() { siColId=4, szName="CycleMonths", siType=(short)2, lPrec=(int)5, lBegPos=(int)52, lEndPos=(int)60, lMaxLen=(int)8 },
			 new stHdrOO4Ocol() { siColId=5, szName="WithinDays", siType=(short)2, lPrec=(int)5, lBegPos=(int)62, lEndPos=(int)70, lMaxLen=(int)8 },
			 new stHdrOO4Ocol() { siColId=6, szName="Inactive", siType=(short)2, lPrec=(int)5, lBegPos=(int)72, lEndPos=(int)80, lMaxLen=(int)8 }
		   };

		   // lKeyLen is the key column's lMaxLen plus 2: PrevCare's 7 + 2 = 9. Resize the column
		   // and this must change too.
		   PREVCARE_idx = new List<stHdrOO4Oindex>(); 
		   	PREVCARE_idx.Add(new stHdrOO4Oindex() { szTableName="PREVCARE",  siIdxId=1,  szName="PREVCARE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=(int)9, siColIdxId = new Int16[] { 1 } });

		   // lRecSize is the last column's lEndPos plus the 2-byte gap: 80 + 2 = 82. siNumCol must
		   // equal the number of entries in PREVCARE_col.
		   PREVCARE_tab = new stHdrOO4Otbl { szTableName="PREVCARE", siNumCol=6, lRecSize=(int)82, lBufSize=(int)106, pColumn= PREVCARE_col, siNumIdx= 1, siPrimaryIdx=0, pIndex= PREVCARE_idx };
		}

	}
	

}
