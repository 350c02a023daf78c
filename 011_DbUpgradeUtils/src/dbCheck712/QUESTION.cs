/*
 * Describes the QUESTION table, two columns keyed by a single unique primary index, all assembled
 * in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    //Dynamically generated table defn file. generated 17/03/2020
    public class QUESTION
    {
        public List<stHdrOO4Ocol> QUESTION_col { get; set; }
        public List<stHdrOO4Oindex> QUESTION_idx { get; set; }
        public stHdrOO4Otbl QUESTION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (QUESTION_tab);
        }


        public QUESTION()
        {


            QUESTION_col = new List<stHdrOO4Ocol>()
                { 
		//{ siColId, szName, siType, lPrec, lBegPos, lEndPos, lMaxLen, },
new stHdrOO4Ocol() { siColId=1, szName="Question", siType=96, lPrec=6, lBegPos=     0, lEndPos=  7, lMaxLen=   7, },
new stHdrOO4Ocol() { siColId=2, szName="Description", siType=96, lPrec=40, lBegPos=     9, lEndPos= 50, lMaxLen=  41, },
 		};



            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
// The key covers column 1, Question, whose lMaxLen of 7 plus two gives lKeyLen 9.
indexList.Add(new stHdrOO4Oindex() { szTableName="QUESTION", siIdxId=1, szName="QUESTION_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}, });

            QUESTION_idx = indexList;




            // Here lRecSize and the buffer base are both 52, which is Description's end of 50 plus
            // two. The buffer has no room beyond the record apart from the added 2.
            QUESTION_tab = new stHdrOO4Otbl()
            {
                szTableName = "QUESTION",
                siNumCol = 2,
                lRecSize = 52,
                lBufSize = 52 + 2,
                pColumn = QUESTION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = QUESTION_idx,
            };


        }


    }
}
