/*
 * Holds the SNOCODE table definition: four columns and one primary index on the first column,
 * combined by the constructor into the table entry that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck706
{
    public class SNOCODE
    {
		
      public List<stHdrOO4Ocol> SNOCODE_col { get; set; }
	  public List<stHdrOO4Oindex> SNOCODE_idx { get; set; }
	  public stHdrOO4Otbl SNOCODE_tab { get; set; }
	  
      public stHdrOO4Otbl GetTableDefn() {
			return SNOCODE_tab;
			}
	 
     public SNOCODE() {// Constructor starts

        // For the siType 1 and 96 columns, lMaxLen is lPrec plus one (18 → 19, 255 → 256), while
        // the siType 2 and 12 columns take 8 bytes whatever their lPrec.
        SNOCODE_col = new List<stHdrOO4Ocol>() {
           new stHdrOO4Ocol() { siColId=1, szName="SNOCode", siType=96, lPrec=18, lBegPos=0, lEndPos=19, lMaxLen=19 } ,
           new stHdrOO4Ocol() { siColId=2, szName="Description", siType=1, lPrec=255, lBegPos=21, lEndPos=277, lMaxLen=256 } ,
           new stHdrOO4Ocol() { siColId=3, szName="EffectiveDate", siType=12, lPrec=1, lBegPos=279, lEndPos=287, lMaxLen=8 } ,
           new stHdrOO4Ocol() { siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=289, lEndPos=297, lMaxLen=8 }
        };
			
		var tmpIdx = new List<stHdrOO4Oindex>();
			
		tmpIdx.Add(new stHdrOO4Oindex() { szTableName="SNOCODE", siIdxId=1, szName="SNOCODE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1,
                                                lKeyLen=21, siColIdxId=new short [] { 1 }});
            
        SNOCODE_idx = tmpIdx;
			
		// lRecSize 299 is Inactive's lEndPos 297 plus 2. The table is built after the lists so
		// that pColumn and pIndex receive them rather than null.
		SNOCODE_tab = new stHdrOO4Otbl() { szTableName="SNOCODE", siNumCol=4, lRecSize=299, lBufSize=314, pColumn=SNOCODE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=SNOCODE_idx};
		}    // Constructor Ends
		}
	}
