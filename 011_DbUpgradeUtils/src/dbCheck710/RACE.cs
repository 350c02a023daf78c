using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    //---------------------------------------------------------------
    public class RACE // Table: RACE
    {
        /// <summary>
        /// Column definitions, with siColId counting from 1.
        /// </summary>
        public List<stHdrOO4Ocol> RACE_col { get; set; }
        /// <summary>
        /// Index definitions; the primary key is on column 1.
        /// </summary>
        public List<stHdrOO4Oindex> RACE_idx { get; set; }
        public stHdrOO4Otbl RACE_tab { get; set; }

        //---------------------------------------------
        // a function to return the stHdrOO4Otbl for this table
        // so we can retrieve it through a function call
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the definition built in the constructor.
            return RACE_tab;
        }//endof GettableDefn

        // a constructor to build the col, index
        // structure, and table structure on the
        // fly, in ctor,
        public RACE()
        {
            // Description ends at 60, so USType starts at 62; each numeric column occupies 8
            // bytes.
            RACE_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId=1, szName="Race", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
        new stHdrOO4Ocol{siColId=2, szName="Description", siType=1, lPrec=50, lBegPos=9, lEndPos=60, lMaxLen=51},
        new stHdrOO4Ocol{siColId=3, szName="USType", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8},
        new stHdrOO4Ocol{siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=72, lEndPos=80, lMaxLen=8}};
            // instantiate the empty list first and initializer second.
            // Initializer is another layer of parentheses {} around entire
            // index definition, so it is double parentheses, one opening bracket,
            // one closing bracket
            RACE_idx = new List<stHdrOO4Oindex>();
            // This replaces the empty list above. The key on Race has lKeyLen 9, two more than the
            // column's lMaxLen of 7.
            RACE_idx = new List<stHdrOO4Oindex>{
        new stHdrOO4Oindex{ szTableName="RACE", siIdxId=1, szName="RACE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}}};
            // lRecSize 82 is Inactive's end 80 plus 2; siNumCol 4 must equal the number of column
            // entries.
            RACE_tab = new stHdrOO4Otbl { szTableName = "RACE", siNumCol = 4, lRecSize = 82, lBufSize = 98, pColumn = RACE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RACE_idx };
        }//endof ctor
    }//endof class RACE
}
