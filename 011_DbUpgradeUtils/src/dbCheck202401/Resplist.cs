/*
 * Describes the RESPLIST table from literals: three columns, one primary index on the RespList
 * column, and a header returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class RESPLIST
    {
        public List<stHdrOO4Ocol> RESPLIST_col { get; set; }
        public List<stHdrOO4Oindex> RESPLIST_idx { get; set; }
        public stHdrOO4Otbl RESPLIST_tab{get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return RESPLIST_tab;
        }
        public RESPLIST()
{
RESPLIST_col = new List<stHdrOO4Ocol>() { 
new stHdrOO4Ocol(){siColId= 1, szName= "RespList", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 2, szName= "Description", siType= 1, lPrec= 30, lBegPos= 10, lEndPos= 41, lMaxLen= 31},
new stHdrOO4Ocol(){siColId= 3, szName= "Inactive", siType= 2, lPrec= 5, lBegPos= 43, lEndPos= 51, lMaxLen= 8}
};
List<stHdrOO4Oindex> index_list = new List<stHdrOO4Oindex>();
// lKeyLen 10 is RespList's lMaxLen 8 plus 2.
index_list.Add(new stHdrOO4Oindex(){szTableName="RESPLIST", siIdxId= 1, szName="RESPLIST_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] {1}});
RESPLIST_idx = index_list; 
// The header is assigned after the lists it holds; siPrimaryIdx 0 is the single index's list
// position, and lRecSize 53 is Inactive's lEndPos 51 plus 2.
RESPLIST_tab = new stHdrOO4Otbl(){szTableName="RESPLIST", siNumCol=  3, lRecSize= 53, lBufSize= 58, pColumn= RESPLIST_col,siNumIdx=1, siPrimaryIdx=0,pIndex= RESPLIST_idx};
}

    }
}
