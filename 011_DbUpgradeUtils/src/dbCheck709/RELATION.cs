/*
 * Builds the description of RELATION, a table whose only column, Relation, is also its unique
 * primary key.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
public class RELATION 
{
    public List<stHdrOO4Ocol> RELATION_col {get; set; }
    public List<stHdrOO4Oindex> RELATION_idx {get;set;}
    public stHdrOO4Otbl RELATION_tab {get;set;}
    public stHdrOO4Otbl GetTableDefn()
        {
            return RELATION_tab;
        }
                public RELATION()
    {

        this.RELATION_col = new List<stHdrOO4Ocol>
 {
new stHdrOO4Ocol { siColId = 1, szName = "Relation", siType = 96, lPrec = 15,lBegPos = 0 , lEndPos = 16, lMaxLen = 16 }
        };
    

        // lKeyLen 18 is the column's lMaxLen of 16 plus 2.
        List<stHdrOO4Oindex> stHdrOO4Oindex_Arr = new List<stHdrOO4Oindex>();        stHdrOO4Oindex_Arr.Add(new stHdrOO4Oindex()
		{
 szTableName = "RELATION",siIdxId= 1,szName="RELATION_PRIMARY",siPrimary= 1,siUnique=1, siFldsInKey=1, lKeyLen = 18,siColIdxId = new short[] {1,}
		});
		
// lRecSize 18 is the column's lEndPos (16) plus 2, so here the record and the key have the same
// length.
RELATION_idx = stHdrOO4Oindex_Arr;        RELATION_tab = new stHdrOO4Otbl
		{
		szTableName ="RELATION",siNumCol=1,lRecSize=18,lBufSize=18,pColumn=RELATION_col,siNumIdx=1,siPrimaryIdx=0,pIndex = RELATION_idx
		};
    
}
    }
}
