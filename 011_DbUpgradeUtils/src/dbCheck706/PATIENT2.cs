/*
 * Describes the PATIENT2 table's fixed record layout as data: thirteen column entries, three index
 * entries and one table header that refers to both lists. The constructor builds the lists before
 * the header because the header takes whatever list objects the properties hold at that moment.
 * GetTableDefn only hands back that header. Nothing is read from a database here: every position,
 * length and count is a literal that has to agree with the others.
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
    public class PATIENT2
    {
        /// <summary>
        /// This is the same list object the header's pColumn holds. Editing its entries changes the
        /// header too, but assigning a new list here leaves the header on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PATIENT2_col { get; set; }
        

        public List<stHdrOO4Oindex> PATIENT2_idx { get; set; }
        

        public stHdrOO4Otbl PATIENT2_tab { get; set; }
        

        /// <summary>
        /// Returns whatever PATIENT2_tab holds at call time. That is the constructor's header
        /// unless the property has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PATIENT2_tab;
        }

        public PATIENT2()
        {
            // Columns sit back to back, each taking lMaxLen plus 2 bytes. Auto ends at 8, so
            // ChartId starts at 10 and ends at 10 + 16 = 26. siType 96 entries have lMaxLen one
            // more than lPrec, while siType 2 and 12 entries are 8 bytes whatever their lPrec.
            PATIENT2_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol {siColId=    1,szName="Auto",siType= 2,lPrec=  10,lBegPos=    0,lEndPos=    8,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=    2,szName="ChartId",siType= 96,lPrec=  15,lBegPos=   10,lEndPos=   26,lMaxLen=   16}
                ,new stHdrOO4Ocol {siColId=    3,szName="LastName",siType= 96,lPrec=  31,lBegPos=   28,lEndPos=   60,lMaxLen=   32}
                ,new stHdrOO4Ocol {siColId=    4,szName="FirstName",siType= 96,lPrec=  31,lBegPos=   62,lEndPos=   94,lMaxLen=   32}
                ,new stHdrOO4Ocol {siColId=    5,szName="MidName",siType= 96,lPrec=  31,lBegPos=   96,lEndPos=  128,lMaxLen=   32}
                ,new stHdrOO4Ocol {siColId=    6,szName="Status",siType= 2,lPrec=  10,lBegPos=  130,lEndPos=  138,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=    7,szName="User",siType= 2,lPrec=  10,lBegPos=  140,lEndPos=  148,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=    8,szName="PtxPId",siType= 2,lPrec=  10,lBegPos=  150,lEndPos=  158,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=    9,szName="ToothState",siType= 96,lPrec=  32,lBegPos=  160,lEndPos=  193,lMaxLen=   33}
                ,new stHdrOO4Ocol {siColId=   10,szName="PermanentState",siType= 96,lPrec=  32,lBegPos=  195,lEndPos=  228,lMaxLen=   33}
                ,new stHdrOO4Ocol {siColId=   11,szName="PrimaryState",siType= 96,lPrec=  32,lBegPos=  230,lEndPos=  263,lMaxLen=   33}
                ,new stHdrOO4Ocol {siColId=   12,szName="Date",siType= 12,lPrec=   1,lBegPos=  265,lEndPos=  273,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=   13,szName="StationId",siType= 2,lPrec=  10,lBegPos=  275,lEndPos=  283,lMaxLen=    8}
		    };
            
            List<stHdrOO4Oindex> PATIENT2_idxp = new List<stHdrOO4Oindex>();
            // lKeyLen adds lMaxLen plus 2 for each key column, so ChartId, LastName and FirstName
            // give 18 + 34 + 34 = 86. siColIdxId holds siColId values, not list positions.
            PATIENT2_idxp.Add(new stHdrOO4Oindex { szTableName="PATIENT2",siIdxId=    1,szName="PATIENT2_ChartId",siPrimary=    0,siUnique=    0,siFldsInKey=    3,lKeyLen=  86,siColIdxId=      new short[]{2, 3, 4} });
            // This primary index is second in the list. That is why the header sets siPrimaryIdx
            // to 1 even though this entry's siIdxId is 2.
            PATIENT2_idxp.Add(new stHdrOO4Oindex { szTableName="PATIENT2",siIdxId=    2,szName="PATIENT2_PRIMARY",siPrimary=    1,siUnique=    1,siFldsInKey=    1,lKeyLen=  10,siColIdxId=      new short[]{1} });
            PATIENT2_idxp.Add(new stHdrOO4Oindex { szTableName="PATIENT2",siIdxId=    3,szName="PATIENT2_PtxPId",siPrimary=    0,siUnique=    0,siFldsInKey=    1,lKeyLen=  10,siColIdxId=      new short[]{8} });
            PATIENT2_idx = PATIENT2_idxp;
            
            // lRecSize is the last lEndPos plus 2 (283 + 2 = 285), which is also the sum of
            // lMaxLen + 2 over all thirteen columns. siNumCol and siNumIdx repeat the list counts.
            // None of these is computed, so changing a column or index means updating them by
            // hand.
            PATIENT2_tab = new stHdrOO4Otbl 
            {
                szTableName="PATIENT2",
                siNumCol=   13,
                lRecSize=  285,
                lBufSize=  322,
                pColumn=PATIENT2_col, 
                siNumIdx=    3,
                siPrimaryIdx =    1,
                pIndex=PATIENT2_idx
            };

        }

    }
}
