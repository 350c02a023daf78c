/*
 * Sets out the PATTYPE table layout as constant data: five column entries, a primary index on the
 * first column and a header over both lists. The constructor builds them in that order, and
 * GetTableDefn returns the header.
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
    public class PATTYPE
    {
        /// <summary>
        /// The header's pColumn shares this list object, so entry changes are visible in both, but
        /// a newly assigned list is not picked up by the header.
        /// </summary>
        public List<stHdrOO4Ocol> PATTYPE_col { get; set; }
        

        public List<stHdrOO4Oindex> PATTYPE_idx { get; set; }
        

        public stHdrOO4Otbl PATTYPE_tab { get; set; }
        

        public stHdrOO4Otbl GetTableDefn()
        {
            return PATTYPE_tab;
        }

        public PATTYPE()
        {
            // Columns are spaced by lMaxLen + 2: PatType ends at 7, Description runs 9 to 40, and
            // Inactive runs 42 to 50. siType 2 entries take 8 bytes whatever their lPrec.
            PATTYPE_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol {siColId=    1,szName="PatType",siType= 96,lPrec=   6,lBegPos=    0,lEndPos=    7,lMaxLen=    7}
                ,new stHdrOO4Ocol {siColId=    2,szName="Description",siType= 96,lPrec=  30,lBegPos=    9,lEndPos=   40,lMaxLen=   31}
                ,new stHdrOO4Ocol {siColId=    3,szName="Inactive",siType=  2,lPrec=   5,lBegPos=   42,lEndPos=   50,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=    4,szName="StartChkRequired",siType=  2,lPrec=   5,lBegPos=   52,lEndPos=   60,lMaxLen=    8}
                ,new stHdrOO4Ocol {siColId=    5,szName="RecallTypeLimit",siType=  2,lPrec=   5,lBegPos=   62,lEndPos=   70,lMaxLen=    8}
		    };
            
            List<stHdrOO4Oindex> PATTYPE_idxp = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is PatType's lMaxLen of 7 plus 2.
            PATTYPE_idxp.Add(new stHdrOO4Oindex { szTableName="PATTYPE",siIdxId=    1,szName="PATTYPE_PRIMARY",siPrimary=    1,siUnique=    1,siFldsInKey=    1,lKeyLen=   9,siColIdxId=      new short[]{1} });
            PATTYPE_idx = PATTYPE_idxp;
            
            // lRecSize 72 is the last lEndPos, 70, plus 2. Nothing recomputes siNumCol, siNumIdx
            // or the sizes, so they must be edited together with the lists.
            PATTYPE_tab = new stHdrOO4Otbl 
            {
                szTableName="PATTYPE",
                siNumCol=    5,
                lRecSize=   72,
                lBufSize=   90,
                pColumn=PATTYPE_col, 
                siNumIdx=    1,
                siPrimaryIdx =    0,
                pIndex=PATTYPE_idx
            };

        }

    }
}
