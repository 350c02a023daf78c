/*
 * Builds the fixed description of the REQFLD table: three columns, a unique primary index on
 * ReqFld, and a header holding both lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
public class REQFLD 
{
    public List<stHdrOO4Ocol> REQFLD_col {get; set; }
    public List<stHdrOO4Oindex> REQFLD_idx {get;set;}
    public stHdrOO4Otbl REQFLD_tab {get;set;}
    public stHdrOO4Otbl GetTableDefn()
        {
            return REQFLD_tab;
        }
                public REQFLD()
    {

        // Description, with lPrec 50, has lMaxLen 51 and spans 10 to 61. Type then starts two
        // bytes later at 63 and ends at 71.
        this.REQFLD_col = new List<stHdrOO4Ocol>
 {
new stHdrOO4Ocol { siColId = 1, szName = "ReqFld", siType = 2, lPrec = 10,lBegPos = 0 , lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50,lBegPos = 10 , lEndPos = 61, lMaxLen = 51 },
new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5,lBegPos = 63 , lEndPos = 71, lMaxLen = 8 }
        };
    

        List<stHdrOO4Oindex> stHdrOO4Oindex_Arr = new List<stHdrOO4Oindex>();        stHdrOO4Oindex_Arr.Add(new stHdrOO4Oindex()
		{
 szTableName = "REQFLD",siIdxId= 1,szName="REQFLD_PRIMARY",siPrimary= 1,siUnique=1, siFldsInKey=1, lKeyLen = 10,siColIdxId = new short[] {1,}
		});
		
// lRecSize 73 is Type's lEndPos (71) plus 2. siNumCol 3 and siNumIdx 1 match the lists built
// above.
REQFLD_idx = stHdrOO4Oindex_Arr;        REQFLD_tab = new stHdrOO4Otbl
		{
		szTableName ="REQFLD",siNumCol=3,lRecSize=73,lBufSize=82,pColumn=REQFLD_col,siNumIdx=1,siPrimaryIdx=0,pIndex = REQFLD_idx
		};
    
}
    }
}
