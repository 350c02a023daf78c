/*
 * Describes the RCGRPIT table: two short columns whose unique primary index is on the second
 * column rather than the first. They are built in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    //Dynamically generated table defn file. generated 17/03/2020
    public class RCGRPIT
    {
        public List<stHdrOO4Ocol> RCGRPIT_col { get; set; }
        public List<stHdrOO4Oindex> RCGRPIT_idx { get; set; }
        public stHdrOO4Otbl RCGRPIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (RCGRPIT_tab);
        }


        public RCGRPIT()
        {


            RCGRPIT_col = new List<stHdrOO4Ocol>()
                { 
		//{ siColId, szName, siType, lPrec, lBegPos, lEndPos, lMaxLen, },
new stHdrOO4Ocol() { siColId=1, szName="RcGroup", siType=2, lPrec=10, lBegPos=     0, lEndPos=  8, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=2, szName="RecallType", siType=96, lPrec=6, lBegPos=    10, lEndPos= 17, lMaxLen=   7, },
 		};



            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
// siColIdxId names siColId 2, RecallType, so the key length is that column's lMaxLen of 7 plus 2,
// giving lKeyLen 9. RcGroup is not part of the key.
indexList.Add(new stHdrOO4Oindex() { szTableName="RCGRPIT", siIdxId=1, szName="RCGRPIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{2}, });

            RCGRPIT_idx = indexList;




            // RecallType ends at 17, so lRecSize is 19, and the buffer base of 20 leaves one spare
            // byte.
            RCGRPIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "RCGRPIT",
                siNumCol = 2,
                lRecSize = 19,
                lBufSize = 20 + 2,
                pColumn = RCGRPIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RCGRPIT_idx,
            };


        }


    }
}
