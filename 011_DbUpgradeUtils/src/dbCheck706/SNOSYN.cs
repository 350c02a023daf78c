/*
 * Defines the two-column SNOSYN table and its primary index over both columns, assembled by the
 * constructor into the table entry that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck706
{
    public class SNOSYN
    {
		
      public List<stHdrOO4Ocol> SNOSYN_col { get; set; }
	  public List<stHdrOO4Oindex> SNOSYN_idx { get; set; }
	  public stHdrOO4Otbl SNOSYN_tab { get; set; }
	  
      public stHdrOO4Otbl GetTableDefn() {
			return SNOSYN_tab;
			}
	 
     public SNOSYN() {// Constructor starts

        SNOSYN_col = new List<stHdrOO4Ocol>() {
           new stHdrOO4Ocol() { siColId=1, szName="SNOCode", siType=96, lPrec=18, lBegPos=0, lEndPos=19, lMaxLen=19 } ,
           new stHdrOO4Ocol() { siColId=2, szName="Synonym", siType=1, lPrec=255, lBegPos=21, lEndPos=277, lMaxLen=256 }
        };
			
		var tmpIdx = new List<stHdrOO4Oindex>();
			
		// Because the key spans both columns, lKeyLen 279 = (19 + 2) + (256 + 2), which equals
		// lRecSize, so the key covers the whole record.
		tmpIdx.Add(new stHdrOO4Oindex() { szTableName="SNOSYN", siIdxId=1, szName="SNOSYN_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2,
                                                lKeyLen=279, siColIdxId=new short [] { 1, 2 }});
            
        SNOSYN_idx = tmpIdx;
			
		// siNumCol and siNumIdx repeat the list counts and have to be changed together with the
		// lists.
		SNOSYN_tab = new stHdrOO4Otbl() { szTableName="SNOSYN", siNumCol=2, lRecSize=279, lBufSize=282, pColumn=SNOSYN_col, siNumIdx=1, siPrimaryIdx=0, pIndex=SNOSYN_idx};
		}    // Constructor Ends
		}
	}
