using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    //---------------------------------------------------------------
    public class RECALL // Table: RECALL
    {
        /// <summary>
        /// Column definitions, with siColId counting from 1.
        /// </summary>
        public List<stHdrOO4Ocol> RECALL_col { get; set; }
        /// <summary>
        /// Index definitions; the primary key is on column 1.
        /// </summary>
        public List<stHdrOO4Oindex> RECALL_idx { get; set; }
        public stHdrOO4Otbl RECALL_tab { get; set; }

        //---------------------------------------------
        // a function to return the stHdrOO4Otbl for this table
        // so we can retrieve it through a function call
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the definition built in the constructor.
            return RECALL_tab;
        }//endof GettableDefn

        // a constructor to build the col, index
        // structure, and table structure on the
        // fly, in ctor,
        public RECALL()
        {
            // The byte layout is the same as RCTYPE: 0 to 7, 9 to 40, then numeric columns at 42,
            // 52 and 62.
            RECALL_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId=1, szName="Recall", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
        new stHdrOO4Ocol{siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
        new stHdrOO4Ocol{siColId=3, szName="Months", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8},
        new stHdrOO4Ocol{siColId=4, szName="Days", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8},
        new stHdrOO4Ocol{siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8}};
            // instantiate the empty list first and initializer second.
            // Initializer is another layer of parentheses {} around entire
            // index definition, so it is double parentheses, one opening bracket,
            // one closing bracket
            RECALL_idx = new List<stHdrOO4Oindex>();
            // This replaces the empty list above. The key is on Recall, with lKeyLen 9, two more
            // than its lMaxLen of 7.
            RECALL_idx = new List<stHdrOO4Oindex>{
        new stHdrOO4Oindex{ szTableName="RECALL", siIdxId=1, szName="RECALL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}}};
            // lRecSize 72 is Inactive's end 70 plus 2, and lBufSize is 90, both matching RCTYPE.
            RECALL_tab = new stHdrOO4Otbl { szTableName = "RECALL", siNumCol = 5, lRecSize = 72, lBufSize = 90, pColumn = RECALL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RECALL_idx };
        }//endof ctor
    }//endof class RECALL
}
