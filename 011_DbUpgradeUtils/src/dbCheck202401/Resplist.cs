using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Expected layout of the RESPLIST table: an id, a description and an inactive flag.
    /// </summary>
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
new stHdrOO4Ocol(){siColId= 1, szName= "RespList", siType= 2, lPrec= (long)10, lBegPos= (long)0, lEndPos= (long)8, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 2, szName= "Description", siType= 1, lPrec= (long)30, lBegPos= (long)10, lEndPos= (long)41, lMaxLen= (long)31},
new stHdrOO4Ocol(){siColId= 3, szName= "Inactive", siType= 2, lPrec= (long)5, lBegPos= (long)43, lEndPos= (long)51, lMaxLen= (long)8}
};
List<stHdrOO4Oindex> index_list = new List<stHdrOO4Oindex>();
index_list.Add(new stHdrOO4Oindex(){szTableName="RESPLIST", siIdxId= 1, szName="RESPLIST_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= (long)10, siColIdxId= new short[] {1}});
RESPLIST_idx = index_list; 
// siPrimaryIdx 0 is the only index entry; lRecSize 53 is the last lEndPos of 51 plus 2.
RESPLIST_tab = new stHdrOO4Otbl(){szTableName="RESPLIST", siNumCol=  3, lRecSize= (long)53, lBufSize= (long)58, pColumn= RESPLIST_col,siNumIdx=1, siPrimaryIdx=0,pIndex= RESPLIST_idx};
}

    }
}
