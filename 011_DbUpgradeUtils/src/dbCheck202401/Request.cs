using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Expected layout of the REQUEST table: eleven columns, three indexes, and the record and
    /// buffer sizes the live table is compared against.
    /// </summary>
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
// Each lBegPos is the previous lEndPos plus 2, and the string columns (type 96) have lMaxLen equal
// to lPrec plus 1, e.g. Reason 40 becomes 41.
REQUEST_col = new List<stHdrOO4Ocol>() { 
new stHdrOO4Ocol(){siColId= 1, szName= "Request", siType= 2, lPrec= (long)10, lBegPos= (long)0, lEndPos= (long)8, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 2, szName= "Patient", siType= 2, lPrec= (long)10, lBegPos= (long)10, lEndPos= (long)18, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 3, szName= "Chart", siType= 96, lPrec= (long)10, lBegPos= (long)20, lEndPos= (long)31, lMaxLen= (long)11},
new stHdrOO4Ocol(){siColId= 4, szName= "User", siType= 2, lPrec= (long)10, lBegPos= (long)33, lEndPos= (long)41, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 5, szName= "DateOut", siType= 12, lPrec= (long)1, lBegPos= (long)43, lEndPos= (long)51, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 6, szName= "TimeOut", siType= 2, lPrec= (long)10, lBegPos= (long)53, lEndPos= (long)61, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 7, szName= "WhenDateIn", siType= 12, lPrec= (long)1, lBegPos= (long)63, lEndPos= (long)71, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 8, szName= "WhenTimeIn", siType= 2, lPrec= (long)10, lBegPos= (long)73, lEndPos= (long)81, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 9, szName= "Location", siType= 96, lPrec= (long)6, lBegPos= (long)83, lEndPos= (long)90, lMaxLen= (long)7},
new stHdrOO4Ocol(){siColId= 10, szName= "Reason", siType= 96, lPrec= (long)40, lBegPos= (long)92, lEndPos= (long)133, lMaxLen= (long)41},
new stHdrOO4Ocol(){siColId= 11, szName= "Override", siType= 2, lPrec= (long)5, lBegPos= (long)135, lEndPos= (long)143, lMaxLen= (long)8}
};
List<stHdrOO4Oindex> index_list = new List<stHdrOO4Oindex>();
// Key lengths count 10 per numeric or date column, so two such columns give 20; reordering
// siColIdxId changes the key being compared.
index_list.Add(new stHdrOO4Oindex(){szTableName="REQUEST", siIdxId= 1, szName="REQUEST_DATETIMEOUT", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= (long)20, siColIdxId= new short[] {5,6}});
index_list.Add(new stHdrOO4Oindex(){szTableName="REQUEST", siIdxId= 2, szName="REQUEST_PATIENTDATEKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= (long)20, siColIdxId= new short[] {2,5}});
index_list.Add(new stHdrOO4Oindex(){szTableName="REQUEST", siIdxId= 3, szName="REQUEST_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= (long)10, siColIdxId= new short[] {1}});
REQUEST_idx = index_list; 
// siPrimaryIdx is a zero-based position in REQUEST_idx: 2 selects REQUEST_PRIMARY, whose siIdxId
// is 3. lRecSize 145 is two past the last column's lEndPos of 143, the same two-byte step that
// separates each column's lEndPos from the next lBegPos.
REQUEST_tab = new stHdrOO4Otbl(){szTableName="REQUEST", siNumCol=  11, lRecSize= (long)145, lBufSize= (long)194, pColumn= REQUEST_col,siNumIdx=3, siPrimaryIdx=2,pIndex= REQUEST_idx};
}

    }
}
