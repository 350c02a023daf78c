/*
 * Records the PAYMENT table layout as fixed values: eleven column entries, a unique primary index
 * on the Payment column, and a header that holds both lists. The constructor fills the properties
 * before building the header because the header is given their current list objects. GetTableDefn
 * returns that header unchanged.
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
    public class PAYMENT
    {
        /// <summary>
        /// This is the same object as the header's pColumn. Editing entries affects both, while
        /// replacing the list here does not reach the header.
        /// </summary>
        public List<stHdrOO4Ocol> PAYMENT_col { get; set; }
        

        public List<stHdrOO4Oindex> PAYMENT_idx { get; set; }
        

        public stHdrOO4Otbl PAYMENT_tab { get; set; }
        

        public stHdrOO4Otbl GetTableDefn()
        {
            return PAYMENT_tab;
        }

        public PAYMENT()
        {
            // Each column starts at the previous lEndPos plus 2 and spans lMaxLen bytes: Bank runs
            // 75 to 82, so From starts at 84. siType 96 entries have lMaxLen equal to lPrec + 1,
            // and siType 2 entries are 8 bytes, including DiscountPct with lPrec 0.
            PAYMENT_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol {siColId=    1,szName="Payment",siType= 96,lPrec=   6,lBegPos=    0,lEndPos=    7,lMaxLen=    7}
                ,new stHdrOO4Ocol {siColId=    2,szName="Description",siType= 96,lPrec=  30,lBegPos=    9,lEndPos=   40,lMaxLen=   31}
                ,new stHdrOO4Ocol {siColId=    3,szName="PrintDescription",siType= 96,lPrec=  30,lBegPos=   42,lEndPos=   73,lMaxLen=   31}
                ,new stHdrOO4Ocol {siColId=    4,szName="Bank",siType= 96,lPrec=   6,lBegPos=   75,lEndPos=   82,lMaxLen=    7}
                ,new stHdrOO4Ocol {siColId=    5,szName="From",siType=  2,lPrec=   5,lBegPos=   84,lEndPos=   92,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=    6,szName="Deposit",siType=  2,lPrec=   5,lBegPos=   94,lEndPos=  102,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=    7,szName="DiscountCode",siType= 96,lPrec=   6,lBegPos=  104,lEndPos=  111,lMaxLen=    7}
                ,new stHdrOO4Ocol {siColId=    8,szName="DiscountPct",siType=  2,lPrec=   0,lBegPos=  113,lEndPos=  121,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=    9,szName="DiscountFull",siType=  2,lPrec=   5,lBegPos=  123,lEndPos=  131,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=   10,szName="IsEDI",siType=  2,lPrec=   5,lBegPos=  133,lEndPos=  141,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=   11,szName="Inactive",siType=  2,lPrec=   5,lBegPos=  143,lEndPos=  151,lMaxLen=    8}
		    };
            
            List<stHdrOO4Oindex> PAYMENT_idxp = new List<stHdrOO4Oindex>();
            // Key length 9 is the Payment column's 7-byte lMaxLen plus 2. siColIdxId holds that
            // column's siColId, 1, not a list position.
            PAYMENT_idxp.Add(new stHdrOO4Oindex { szTableName="PAYMENT",siIdxId=    1,szName="PAYMENT_PRIMARY",siPrimary=    1,siUnique=    1,siFldsInKey=    1,lKeyLen=   9,siColIdxId=      new short[]{1} });
            PAYMENT_idx = PAYMENT_idxp;
            
            // lRecSize 153 follows from Inactive ending at 151, plus 2. siPrimaryIdx 0 is the
            // zero-based position of PAYMENT_PRIMARY in PAYMENT_idx, and siNumCol and siNumIdx
            // must match the list counts by hand.
            PAYMENT_tab = new stHdrOO4Otbl 
            {
                szTableName="PAYMENT",
                siNumCol=   11,
                lRecSize=  153,
                lBufSize=  194,
                pColumn=PAYMENT_col, 
                siNumIdx=    1,
                siPrimaryIdx =    0,
                pIndex=PAYMENT_idx
            };

        }

    }
}
