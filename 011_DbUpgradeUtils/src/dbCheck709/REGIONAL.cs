/*
 * Builds the fixed description of the REGIONAL table: three columns, one unique index on Key, and
 * a header that holds both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
public class REGIONAL 
{
    public List<stHdrOO4Ocol> REGIONAL_col {get; set; }
    public List<stHdrOO4Oindex> REGIONAL_idx {get;set;}
    public stHdrOO4Otbl REGIONAL_tab {get;set;}
    public stHdrOO4Otbl GetTableDefn()
        {
            return REGIONAL_tab;
        }
                public REGIONAL()
    {

        // Key and Value take 8 bytes each. Description, with lPrec 255, has lMaxLen 256 and spans
        // 20 to 276.
        this.REGIONAL_col = new List<stHdrOO4Ocol>
 {
new stHdrOO4Ocol { siColId = 1, szName = "Key", siType = 2, lPrec = 5,lBegPos = 0 , lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 2, szName = "Value", siType = 2, lPrec = 5,lBegPos = 10 , lEndPos = 18, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 255,lBegPos = 20 , lEndPos = 276, lMaxLen = 256 }
        };
    

        List<stHdrOO4Oindex> stHdrOO4Oindex_Arr = new List<stHdrOO4Oindex>();        stHdrOO4Oindex_Arr.Add(new stHdrOO4Oindex()
		{
 szTableName = "REGIONAL",siIdxId= 1,szName="REGIONAL_PRIMARY",siPrimary= 1,siUnique=1, siFldsInKey=1, lKeyLen = 10,siColIdxId = new short[] {1,}
		});
		
// lRecSize 278 is Description's lEndPos (276) plus 2. siPrimaryIdx 0 is the position of
// REGIONAL_PRIMARY in the one-entry index list.
REGIONAL_idx = stHdrOO4Oindex_Arr;        REGIONAL_tab = new stHdrOO4Otbl
		{
		szTableName ="REGIONAL",siNumCol=3,lRecSize=278,lBufSize=286,pColumn=REGIONAL_col,siNumIdx=1,siPrimaryIdx=0,pIndex = REGIONAL_idx
		};
    
}
    }
}
