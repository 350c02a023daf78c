/*
 * Builds the STAGE table description: six columns and one primary index on Code, joined in the
 * table entry that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck706
{
    public class STAGE
    {
		
      public List<stHdrOO4Ocol> STAGE_col { get; set; }
	  public List<stHdrOO4Oindex> STAGE_idx { get; set; }
	  public stHdrOO4Otbl STAGE_tab { get; set; }
	  
      public stHdrOO4Otbl GetTableDefn() {
			return STAGE_tab;
			}
	 
     public STAGE() {// Constructor starts

        // Code and Description are siType 96, with lMaxLen one above lPrec (6 → 7, 30 → 31). The
        // four siType 2 columns take 8 bytes each, and each starts two bytes after the previous
        // lEndPos.
        STAGE_col = new List<stHdrOO4Ocol>() {
           new stHdrOO4Ocol() { siColId=1, szName="Code", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 } ,
           new stHdrOO4Ocol() { siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 } ,
           new stHdrOO4Ocol() { siColId=3, szName="DefaultUnits", siType=2, lPrec=10, lBegPos=42, lEndPos=50, lMaxLen=8 } ,
           new stHdrOO4Ocol() { siColId=4, szName="HasAppoint", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8 } ,
		   new stHdrOO4Ocol() { siColId=5, szName="DefaultMinutes", siType=2, lPrec=10, lBegPos=62, lEndPos=70, lMaxLen=8 } ,
		   new stHdrOO4Ocol() { siColId=6, szName="BkgColor", siType=2, lPrec=10, lBegPos=72, lEndPos=80, lMaxLen=8 }
        };
			
		var tmpIdx = new List<stHdrOO4Oindex>();
			
		// lKeyLen 9 is Code's lMaxLen 7 plus 2.
		tmpIdx.Add(new stHdrOO4Oindex() { szTableName="STAGE", siIdxId=1, szName="STAGE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1,
                                                lKeyLen=9, siColIdxId=new short [] { 1 }});
            
        STAGE_idx = tmpIdx;
			
		// lRecSize 82 is BkgColor's lEndPos 80 plus 2.
		STAGE_tab = new stHdrOO4Otbl() { szTableName="STAGE", siNumCol=6, lRecSize=82, lBufSize=106, pColumn=STAGE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=STAGE_idx};
		}    // Constructor Ends
		}
	}
