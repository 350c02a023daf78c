/*
 * Describes the fixed layout of the SLRAUDIT table as data: ten column entries with byte offsets
 * and lengths, four index entries that refer to columns by siColId, and a table entry that ties
 * both lists together. The constructor fills the column list, then the index list, and only then
 * builds the table entry from them; GetTableDefn hands back that entry unless a caller has
 * replaced it through the public setter.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck706
{
    public class SLRAUDIT
    {
		
      public List<stHdrOO4Ocol> SLRAUDIT_col { get; set; }
	  public List<stHdrOO4Oindex> SLRAUDIT_idx { get; set; }
	  public stHdrOO4Otbl SLRAUDIT_tab { get; set; }
	  
      public stHdrOO4Otbl GetTableDefn() {
			return SLRAUDIT_tab;
			}
	 
     public SLRAUDIT() {// Constructor starts

        // Each column begins two bytes after the previous lEndPos, and lEndPos is lBegPos plus
        // lMaxLen: IDDesc spans 50 + 201 = 251, so SubIDNo starts at 253. Changing one lMaxLen
        // shifts every later offset and lRecSize.
        SLRAUDIT_col = new List<stHdrOO4Ocol>() {
           new stHdrOO4Ocol() { siColId=1, szName="SLRAudit", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 } ,
           new stHdrOO4Ocol() { siColId=2, szName="SRole", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 } ,
           new stHdrOO4Ocol() { siColId=3, szName="Audit", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 } ,
           new stHdrOO4Ocol() { siColId=4, szName="Type", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 } ,
           new stHdrOO4Ocol() { siColId=5, szName="IDNo", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8 } ,
		   new stHdrOO4Ocol() { siColId=6, szName="IDDesc", siType=1, lPrec=200, lBegPos=50, lEndPos=251, lMaxLen=201 } ,
		   new stHdrOO4Ocol() { siColId=7, szName="SubIDNo", siType=2, lPrec=10, lBegPos=253, lEndPos=261, lMaxLen=8 } ,
		   new stHdrOO4Ocol() { siColId=8, szName="SubIDDesc", siType=1, lPrec=200, lBegPos=263, lEndPos=464, lMaxLen=201 } ,
		   new stHdrOO4Ocol() { siColId=9, szName="OldVal", siType=2, lPrec=5, lBegPos=466, lEndPos=474, lMaxLen=8 } ,
		   new stHdrOO4Ocol() { siColId=10, szName="NewVal", siType=2, lPrec=5, lBegPos=476, lEndPos=484, lMaxLen=8 }
        };
			
		var tmpIdx = new List<stHdrOO4Oindex>();
			
		// lKeyLen is the sum of lMaxLen plus 2 over the key columns: IDDesc gives 201 + 2 = 203,
		// and the three-column TYPE key gives 3 × (8 + 2) = 30.
		tmpIdx.Add(new stHdrOO4Oindex() { szTableName="SLRAUDIT", siIdxId=1, szName="SLRAUDIT_IDDESC", siPrimary=0, siUnique=0, siFldsInKey=1,
                                                lKeyLen=203, siColIdxId=new short [] { 6 }});
        tmpIdx.Add(new stHdrOO4Oindex() { szTableName="SLRAUDIT", siIdxId=2, szName="SLRAUDIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1,
                                                lKeyLen=10, siColIdxId=new short [] { 1 }});
        tmpIdx.Add(new stHdrOO4Oindex() { szTableName="SLRAUDIT", siIdxId=3, szName="SLRAUDIT_SROLE", siPrimary=0, siUnique=0, siFldsInKey=1,
                                                lKeyLen=10, siColIdxId=new short [] { 2 }});
        tmpIdx.Add(new stHdrOO4Oindex() { szTableName="SLRAUDIT", siIdxId=4, szName="SLRAUDIT_TYPE", siPrimary=0, siUnique=0, siFldsInKey=3,
                                                lKeyLen=30, siColIdxId=new short [] { 4, 5, 7 }});
            
        SLRAUDIT_idx = tmpIdx;
			
		// siPrimaryIdx 1 matches the zero-based position of SLRAUDIT_PRIMARY in the index list,
		// not its siIdxId of 2. lRecSize 486 is NewVal's lEndPos 484 plus 2.
		SLRAUDIT_tab = new stHdrOO4Otbl() { szTableName="SLRAUDIT", siNumCol=10, lRecSize=486, lBufSize=522, pColumn=SLRAUDIT_col, siNumIdx=4, siPrimaryIdx=1, pIndex=SLRAUDIT_idx};
		}    // Constructor Ends
		}
	}
