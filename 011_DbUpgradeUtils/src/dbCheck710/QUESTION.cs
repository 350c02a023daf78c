using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    //---------------------------------------------------------------
    public class QUESTION // Table: QUESTION
    {
        /// <summary>
        /// Column definitions, with siColId counting from 1.
        /// </summary>
        public List<stHdrOO4Ocol> QUESTION_col { get; set; }
        /// <summary>
        /// Index definitions; siColIdxId holds column ids, not list positions.
        /// </summary>
        public List<stHdrOO4Oindex> QUESTION_idx { get; set; }
        public stHdrOO4Otbl QUESTION_tab { get; set; }

        //---------------------------------------------
        // a function to return the stHdrOO4Otbl for this table
        // so we can retrieve it through a function call
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the definition built in the constructor.
            return QUESTION_tab;
        }//endof GettableDefn

        // a constructor to build the col, index
        // structure, and table structure on the
        // fly, in ctor,
        public QUESTION()
        {
            // Question has lPrec 6 and lMaxLen 7; Description starts at 9, two bytes past
            // Question's end at 7.
            QUESTION_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId=1, szName="Question", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
        new stHdrOO4Ocol{siColId=2, szName="Description", siType=96, lPrec=40, lBegPos=9, lEndPos=50, lMaxLen=41}};
            // instantiate the empty list first and initializer second.
            // Initializer is another layer of parentheses {} around entire
            // index definition, so it is double parentheses, one opening bracket,
            // one closing bracket
            QUESTION_idx = new List<stHdrOO4Oindex>();
            // This replaces the empty list above. Its single key is on column 1, and lKeyLen 9 is
            // two more than that column's lMaxLen of 7.
            QUESTION_idx = new List<stHdrOO4Oindex>{
        new stHdrOO4Oindex{ szTableName="QUESTION", siIdxId=1, szName="QUESTION_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}}};
            // siPrimaryIdx 0 points to the only index. lRecSize 52 is Description's end 50 plus 2.
            QUESTION_tab = new stHdrOO4Otbl { szTableName = "QUESTION", siNumCol = 2, lRecSize = 52, lBufSize = 54, pColumn = QUESTION_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = QUESTION_idx };
        }//endof ctor
    }//endof class QUESTION
}
