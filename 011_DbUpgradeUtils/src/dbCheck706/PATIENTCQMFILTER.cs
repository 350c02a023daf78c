/*
 * Defines the PATIENTCQMFILTER table layout as literal data: nine column entries and a header that
 * points at them, with no indexes. The constructor fills the column list first because the header
 * is given that list, and GetTableDefn returns the header as stored.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data.Odbc;
using System.Net.NetworkInformation;
using System.Security.Policy;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PATIENTCQMFILTER
    {
        /// <summary>
        /// The header's pColumn refers to this same list object, so changes to its entries show in
        /// both places. Reassigning the property does not update the header.
        /// </summary>
        public List<stHdrOO4Ocol> PATIENTCQMFILTER_col { get; set; }
        

        /// <summary>
        /// This property is never assigned in this class, so it stays null. The header's pIndex is
        /// null as well, not an empty list.
        /// </summary>
        public List<stHdrOO4Oindex> PATIENTCQMFILTER_idx { get; set; }
        

        public stHdrOO4Otbl PATIENTCQMFILTER_tab { get; set; }
        

        public stHdrOO4Otbl GetTableDefn()
        {
            return PATIENTCQMFILTER_tab;
        }

        public PATIENTCQMFILTER()
        {
            // Each column takes lMaxLen plus 2 bytes: Producer spans 0 to 11, so TestType begins
            // at 13. Entries with siType 1 or 96 carry lMaxLen one more than lPrec, while siType 2
            // and 12 entries are 8 bytes.
            PATIENTCQMFILTER_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol {siColId=    1,szName="Producer",siType=  1,lPrec=  10,lBegPos=    0,lEndPos=   11,lMaxLen=   11}
                ,new stHdrOO4Ocol {siColId=    2,szName="TestType",siType= 96,lPrec=   4,lBegPos=   13,lEndPos=   18,lMaxLen=    5}
                ,new stHdrOO4Ocol {siColId=    3,szName="CQMId",siType=  2,lPrec=   0,lBegPos=   20,lEndPos=   28,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=    4,szName="Origin",siType= 96,lPrec=   6,lBegPos=   30,lEndPos=   37,lMaxLen=    7}
                ,new stHdrOO4Ocol {siColId=    5,szName="Last",siType=  1,lPrec=  25,lBegPos=   39,lEndPos=   65,lMaxLen=   26}
                ,new stHdrOO4Ocol {siColId=    6,szName="First",siType=  1,lPrec=  30,lBegPos=   67,lEndPos=   98,lMaxLen=   31}
                ,new stHdrOO4Ocol {siColId=    7,szName="Birth",siType= 12,lPrec=   1,lBegPos=  100,lEndPos=  108,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=    8,szName="NB",siType=  2,lPrec=   0,lBegPos=  110,lEndPos=  118,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=    9,szName="Patient",siType=  2,lPrec=  10,lBegPos=  120,lEndPos=  128,lMaxLen=    8}
		    };
            
            // siNumIdx is 0 and pIndex is null, so siPrimaryIdx of 0 names no index. lRecSize 130
            // is the last lEndPos, 128, plus 2.
            PATIENTCQMFILTER_tab = new stHdrOO4Otbl 
            {
                szTableName="PATIENTCQMFILTER",
                siNumCol=    9,
                lRecSize=  130,
                lBufSize=  154,
                pColumn=PATIENTCQMFILTER_col, 
                siNumIdx=    0,
                siPrimaryIdx =    0,
                pIndex=null
            };

        }

    }
}
