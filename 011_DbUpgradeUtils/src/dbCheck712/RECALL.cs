/*
 * Describes the RECALL table with five columns and a unique primary index on Recall. The
 * constructor creates the column list, index list and header for GetTableDefn to return.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    //Dynamically generated table defn file. generated 17/03/2020
    public class RECALL
    {
        public List<stHdrOO4Ocol> RECALL_col { get; set; }
        public List<stHdrOO4Oindex> RECALL_idx { get; set; }
        public stHdrOO4Otbl RECALL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (RECALL_tab);
        }


        public RECALL()
        {


            // The layout matches RCTYPE byte for byte: a 7-byte key at 0, a 31-byte Description at
            // 9, then Months, Days and Inactive as 8-byte fields at 42, 52 and 62.
            RECALL_col = new List<stHdrOO4Ocol>()
                { 
		//{ siColId, szName, siType, lPrec, lBegPos, lEndPos, lMaxLen, },
new stHdrOO4Ocol() { siColId=1, szName="Recall", siType=96, lPrec=6, lBegPos=     0, lEndPos=  7, lMaxLen=   7, },
new stHdrOO4Ocol() { siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=     9, lEndPos= 40, lMaxLen=  31, },
new stHdrOO4Ocol() { siColId=3, szName="Months", siType=2, lPrec=5, lBegPos=    42, lEndPos= 50, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=4, szName="Days", siType=2, lPrec=5, lBegPos=    52, lEndPos= 60, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=    62, lEndPos= 70, lMaxLen=   8, },
 		};



            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
// lKeyLen 9 is Recall's lMaxLen of 7 plus 2.
indexList.Add(new stHdrOO4Oindex() { szTableName="RECALL", siIdxId=1, szName="RECALL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}, });

            RECALL_idx = indexList;




            // lRecSize is 70 + 2 = 72 and the buffer base is 88, as in RCTYPE.
            RECALL_tab = new stHdrOO4Otbl()
            {
                szTableName = "RECALL",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 88 + 2,
                pColumn = RECALL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RECALL_idx,
            };


        }


    }
}
