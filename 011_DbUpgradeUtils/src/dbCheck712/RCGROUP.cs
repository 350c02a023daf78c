/*
 * Describes the RCGROUP table: a three-column layout with a unique primary index on RcGroup,
 * assembled in the constructor and exposed through GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    //Dynamically generated table defn file. generated 17/03/2020
    public class RCGROUP
    {
        public List<stHdrOO4Ocol> RCGROUP_col { get; set; }
        public List<stHdrOO4Oindex> RCGROUP_idx { get; set; }
        public stHdrOO4Otbl RCGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (RCGROUP_tab);
        }


        public RCGROUP()
        {


            // RcGroup covers 0 to 8, Name covers 10 to 61 for 51 bytes, and Days covers 63 to 71.
            // Each starts two bytes after the previous field ends.
            RCGROUP_col = new List<stHdrOO4Ocol>()
                { 
		//{ siColId, szName, siType, lPrec, lBegPos, lEndPos, lMaxLen, },
new stHdrOO4Ocol() { siColId=1, szName="RcGroup", siType=2, lPrec=10, lBegPos=     0, lEndPos=  8, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=2, szName="Name", siType=1, lPrec=50, lBegPos=    10, lEndPos= 61, lMaxLen=  51, },
new stHdrOO4Ocol() { siColId=3, szName="Days", siType=2, lPrec=5, lBegPos=    63, lEndPos= 71, lMaxLen=   8, },
 		};



            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
// lKeyLen 10 is RcGroup's lMaxLen of 8 plus 2.
indexList.Add(new stHdrOO4Oindex() { szTableName="RCGROUP", siIdxId=1, szName="RCGROUP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}, });

            RCGROUP_idx = indexList;




            // lRecSize is 71 + 2 = 73, within the buffer base of 80. pColumn and pIndex share the
            // same list objects as the properties above.
            RCGROUP_tab = new stHdrOO4Otbl()
            {
                szTableName = "RCGROUP",
                siNumCol = 3,
                lRecSize = 73,
                lBufSize = 80 + 2,
                pColumn = RCGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RCGROUP_idx,
            };


        }


    }
}
