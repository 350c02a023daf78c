using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Expected layout of the RESPHIS table: thirty-three columns, keyed on RespHis and searchable
    /// by Patient.
    /// </summary>
    public class RESPHIS
    {
        public List<stHdrOO4Ocol> RESPHIS_col { get; set; }
        public List<stHdrOO4Oindex> RESPHIS_idx { get; set; }
        public stHdrOO4Otbl RESPHIS_tab{get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return RESPHIS_tab;
        }
        public RESPHIS()
{
// Positions run without gaps beyond the fixed two-byte step, so widening one column means shifting
// every later lBegPos and lEndPos and the record size; e.g. Email at 481 with length 101 ends at
// 582, and Sin starts at 594 after IsTrustedAudit ends at 592.
RESPHIS_col = new List<stHdrOO4Ocol>() { 
new stHdrOO4Ocol(){siColId= 1, szName= "RespHis", siType= 2, lPrec= (long)10, lBegPos= (long)0, lEndPos= (long)8, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 2, szName= "Patient", siType= 2, lPrec= (long)10, lBegPos= (long)10, lEndPos= (long)18, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 3, szName= "Last", siType= 96, lPrec= (long)25, lBegPos= (long)20, lEndPos= (long)46, lMaxLen= (long)26},
new stHdrOO4Ocol(){siColId= 4, szName= "First", siType= 96, lPrec= (long)30, lBegPos= (long)48, lEndPos= (long)79, lMaxLen= (long)31},
new stHdrOO4Ocol(){siColId= 5, szName= "Middle", siType= 96, lPrec= (long)15, lBegPos= (long)81, lEndPos= (long)97, lMaxLen= (long)16},
new stHdrOO4Ocol(){siColId= 6, szName= "Title", siType= 96, lPrec= (long)15, lBegPos= (long)99, lEndPos= (long)115, lMaxLen= (long)16},
new stHdrOO4Ocol(){siColId= 7, szName= "Birth", siType= 12, lPrec= (long)1, lBegPos= (long)117, lEndPos= (long)125, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 8, szName= "Address1", siType= 96, lPrec= (long)30, lBegPos= (long)127, lEndPos= (long)158, lMaxLen= (long)31},
new stHdrOO4Ocol(){siColId= 9, szName= "Address2", siType= 96, lPrec= (long)30, lBegPos= (long)160, lEndPos= (long)191, lMaxLen= (long)31},
new stHdrOO4Ocol(){siColId= 10, szName= "City", siType= 96, lPrec= (long)24, lBegPos= (long)193, lEndPos= (long)218, lMaxLen= (long)25},
new stHdrOO4Ocol(){siColId= 11, szName= "Province", siType= 96, lPrec= (long)6, lBegPos= (long)220, lEndPos= (long)227, lMaxLen= (long)7},
new stHdrOO4Ocol(){siColId= 12, szName= "Postal", siType= 96, lPrec= (long)15, lBegPos= (long)229, lEndPos= (long)245, lMaxLen= (long)16},
new stHdrOO4Ocol(){siColId= 13, szName= "HomeArea", siType= 96, lPrec= (long)4, lBegPos= (long)247, lEndPos= (long)252, lMaxLen= (long)5},
new stHdrOO4Ocol(){siColId= 14, szName= "HomePhone", siType= 96, lPrec= (long)8, lBegPos= (long)254, lEndPos= (long)263, lMaxLen= (long)9},
new stHdrOO4Ocol(){siColId= 15, szName= "AltArea", siType= 96, lPrec= (long)4, lBegPos= (long)265, lEndPos= (long)270, lMaxLen= (long)5},
new stHdrOO4Ocol(){siColId= 16, szName= "AltPhone", siType= 96, lPrec= (long)8, lBegPos= (long)272, lEndPos= (long)281, lMaxLen= (long)9},
new stHdrOO4Ocol(){siColId= 17, szName= "Status", siType= 96, lPrec= (long)6, lBegPos= (long)283, lEndPos= (long)290, lMaxLen= (long)7},
new stHdrOO4Ocol(){siColId= 18, szName= "Sex", siType= 2, lPrec= (long)5, lBegPos= (long)292, lEndPos= (long)300, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 19, szName= "Marital", siType= 2, lPrec= (long)5, lBegPos= (long)302, lEndPos= (long)310, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 20, szName= "AddressOther", siType= 96, lPrec= (long)15, lBegPos= (long)312, lEndPos= (long)328, lMaxLen= (long)16},
new stHdrOO4Ocol(){siColId= 21, szName= "RespNumber", siType= 96, lPrec= (long)15, lBegPos= (long)330, lEndPos= (long)346, lMaxLen= (long)16},
new stHdrOO4Ocol(){siColId= 22, szName= "Deleted", siType= 2, lPrec= (long)5, lBegPos= (long)348, lEndPos= (long)356, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 23, szName= "Audit", siType= 2, lPrec= (long)10, lBegPos= (long)358, lEndPos= (long)366, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 24, szName= "Country", siType= 96, lPrec= (long)30, lBegPos= (long)368, lEndPos= (long)399, lMaxLen= (long)31},
new stHdrOO4Ocol(){siColId= 25, szName= "Preferred", siType= 96, lPrec= (long)30, lBegPos= (long)401, lEndPos= (long)432, lMaxLen= (long)31},
new stHdrOO4Ocol(){siColId= 26, szName= "HomeExt", siType= 1, lPrec= (long)6, lBegPos= (long)434, lEndPos= (long)441, lMaxLen= (long)7},
new stHdrOO4Ocol(){siColId= 27, szName= "AltExt", siType= 1, lPrec= (long)6, lBegPos= (long)443, lEndPos= (long)450, lMaxLen= (long)7},
new stHdrOO4Ocol(){siColId= 28, szName= "EmancedMinor", siType= 2, lPrec= (long)5, lBegPos= (long)452, lEndPos= (long)460, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 29, szName= "PrefLanguage", siType= 96, lPrec= (long)6, lBegPos= (long)462, lEndPos= (long)469, lMaxLen= (long)7},
new stHdrOO4Ocol(){siColId= 30, szName= "Statements", siType= 2, lPrec= (long)5, lBegPos= (long)471, lEndPos= (long)479, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 31, szName= "Email", siType= 1, lPrec= (long)100, lBegPos= (long)481, lEndPos= (long)582, lMaxLen= (long)101},
new stHdrOO4Ocol(){siColId= 32, szName= "IsTrustedAudit", siType= 2, lPrec= (long)10, lBegPos= (long)584, lEndPos= (long)592, lMaxLen= (long)8},
new stHdrOO4Ocol(){siColId= 33, szName= "Sin", siType= 1, lPrec= (long)15, lBegPos= (long)594, lEndPos= (long)610, lMaxLen= (long)16}
};
List<stHdrOO4Oindex> index_list = new List<stHdrOO4Oindex>();
// Non-unique because several history rows can share one patient.
index_list.Add(new stHdrOO4Oindex(){szTableName="RESPHIS", siIdxId= 1, szName="RESPHIS_PATIENT", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= (long)10, siColIdxId= new short[] {2}});
index_list.Add(new stHdrOO4Oindex(){szTableName="RESPHIS", siIdxId= 2, szName="RESPHIS_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= (long)10, siColIdxId= new short[] {1}});
RESPHIS_idx = index_list; 
// siPrimaryIdx 1 is the zero-based position of RESPHIS_PRIMARY in RESPHIS_idx. lRecSize 612 is the
// last lEndPos of 610 plus 2, and siNumCol 33 must match the count in RESPHIS_col.
RESPHIS_tab = new stHdrOO4Otbl(){szTableName="RESPHIS", siNumCol=  33, lRecSize= (long)612, lBufSize= (long)710, pColumn= RESPHIS_col,siNumIdx=2, siPrimaryIdx=1,pIndex= RESPHIS_idx};
}

    }
}
