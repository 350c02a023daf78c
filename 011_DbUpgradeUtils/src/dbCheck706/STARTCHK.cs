/*
 * Describes the six-column STARTCHK table, with a non-unique index on Appointment and a primary
 * index on StartChk, combined in the constructor into the table entry returned by GetTableDefn.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck706
{
    public class STARTCHK
    {
		
      public List<stHdrOO4Ocol> STARTCHK_col { get; set; }
	  public List<stHdrOO4Oindex> STARTCHK_idx { get; set; }
	  public stHdrOO4Otbl STARTCHK_tab { get; set; }
	  
      public stHdrOO4Otbl GetTableDefn() {
			return STARTCHK_tab;
			}
	 
     public STARTCHK() {// Constructor starts

        // Provider is the only siType 96 column, so it takes lPrec + 1 = 11 bytes, while the other
        // five take 8.
        STARTCHK_col = new List<stHdrOO4Ocol>() {
           new stHdrOO4Ocol() { siColId=1, szName="StartChk", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 } ,
           new stHdrOO4Ocol() { siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 } ,
           new stHdrOO4Ocol() { siColId=3, szName="Appointment", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 } ,
           new stHdrOO4Ocol() { siColId=4, szName="Provider", siType=96, lPrec=10, lBegPos=30, lEndPos=41, lMaxLen=11 } ,
		   new stHdrOO4Ocol() { siColId=5, szName="AppUser", siType=2, lPrec=10, lBegPos=43, lEndPos=51, lMaxLen=8 } ,
		   new stHdrOO4Ocol() { siColId=6, szName="Audit", siType=2, lPrec=10, lBegPos=53, lEndPos=61, lMaxLen=8 }
        };
			
		var tmpIdx = new List<stHdrOO4Oindex>();
			
		// siColIdxId refers to columns by siColId, so { 3 } is Appointment, and its lKeyLen is 8 +
		// 2 = 10.
		tmpIdx.Add(new stHdrOO4Oindex() { szTableName="STARTCHK", siIdxId=1, szName="STARTCHK_APPOINTMENT", siPrimary=0, siUnique=0, siFldsInKey=1,
                                                lKeyLen=10, siColIdxId=new short [] { 3 }});
        tmpIdx.Add(new stHdrOO4Oindex() { szTableName="STARTCHK", siIdxId=2, szName="STARTCHK_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1,
                                                lKeyLen=10, siColIdxId=new short [] { 1 }});
            
        STARTCHK_idx = tmpIdx;
			
		// The primary index is second in the list, so siPrimaryIdx holds its zero-based position 1
		// rather than its siIdxId 2, and reordering the list means changing this value. lRecSize
		// 63 is Audit's lEndPos 61 plus 2.
		STARTCHK_tab = new stHdrOO4Otbl() { szTableName="STARTCHK", siNumCol=6, lRecSize=63, lBufSize=90, pColumn=STARTCHK_col, siNumIdx=2, siPrimaryIdx=1, pIndex=STARTCHK_idx};
		}    // Constructor Ends
		}
	}
