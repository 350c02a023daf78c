/*
 * Describes the REQUEST table entirely from literals: the constructor builds eleven column
 * descriptors, three index descriptors and a table header holding both lists, and GetTableDefn
 * returns that header. The header's counts, such as siNumCol 11 and siNumIdx 3, are typed by hand,
 * so they must be changed together with the lists.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class REQUEST
    {
        public List<stHdrOO4Ocol> REQUEST_col { get; set; }
        public List<stHdrOO4Oindex> REQUEST_idx { get; set; }
        public stHdrOO4Otbl REQUEST_tab{get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return REQUEST_tab;
        }
        public REQUEST()
{
REQUEST_col = new List<stHdrOO4Ocol>() { 
new stHdrOO4Ocol(){siColId= 1, szName= "Request", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 2, szName= "Patient", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 3, szName= "Chart", siType= 96, lPrec= 10, lBegPos= 20, lEndPos= 31, lMaxLen= 11},
new stHdrOO4Ocol(){siColId= 4, szName= "User", siType= 2, lPrec= 10, lBegPos= 33, lEndPos= 41, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 5, szName= "DateOut", siType= 12, lPrec= 1, lBegPos= 43, lEndPos= 51, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 6, szName= "TimeOut", siType= 2, lPrec= 10, lBegPos= 53, lEndPos= 61, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 7, szName= "WhenDateIn", siType= 12, lPrec= 1, lBegPos= 63, lEndPos= 71, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 8, szName= "WhenTimeIn", siType= 2, lPrec= 10, lBegPos= 73, lEndPos= 81, lMaxLen= 8},
new stHdrOO4Ocol(){siColId= 9, szName= "Location", siType= 96, lPrec= 6, lBegPos= 83, lEndPos= 90, lMaxLen= 7},
new stHdrOO4Ocol(){siColId= 10, szName= "Reason", siType= 96, lPrec= 40, lBegPos= 92, lEndPos= 133, lMaxLen= 41},
new stHdrOO4Ocol(){siColId= 11, szName= "Override", siType= 2, lPrec= 5, lBegPos= 135, lEndPos= 143, lMaxLen= 8}
};
// Key columns are listed by siColId, and lKeyLen is the sum of each key column's lMaxLen plus 2:
// REQUEST_PATIENTDATEKEY over Patient and DateOut gives (8+2)+(8+2)=20.
List<stHdrOO4Oindex> index_list = new List<stHdrOO4Oindex>();
index_list.Add(new stHdrOO4Oindex(){szTableName="REQUEST", siIdxId= 1, szName="REQUEST_DATETIMEOUT", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[] {5,6}});
index_list.Add(new stHdrOO4Oindex(){szTableName="REQUEST", siIdxId= 2, szName="REQUEST_PATIENTDATEKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[] {2,5}});
index_list.Add(new stHdrOO4Oindex(){szTableName="REQUEST", siIdxId= 3, szName="REQUEST_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] {1}});
REQUEST_idx = index_list; 
// Assigned after both lists, since before that REQUEST_col and REQUEST_idx are still null.
// siPrimaryIdx 2 is the zero-based position of REQUEST_PRIMARY in index_list, not its siIdxId 3;
// lRecSize 145 is the last column's lEndPos 143 plus 2.
REQUEST_tab = new stHdrOO4Otbl(){szTableName="REQUEST", siNumCol=  11, lRecSize= 145, lBufSize= 194, pColumn= REQUEST_col,siNumIdx=3, siPrimaryIdx=2,pIndex= REQUEST_idx};
}

    }
}
