using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    //---------------------------------------------------------------
    public class RCGROUP // Table: RCGROUP
    {
        /// <summary>
        /// Column definitions, with siColId counting from 1.
        /// </summary>
        public List<stHdrOO4Ocol> RCGROUP_col { get; set; }
        /// <summary>
        /// Index definitions; the primary key is on the numeric column 1.
        /// </summary>
        public List<stHdrOO4Oindex> RCGROUP_idx { get; set; }
        public stHdrOO4Otbl RCGROUP_tab { get; set; }

        //---------------------------------------------
        // a function to return the stHdrOO4Otbl for this table
        // so we can retrieve it through a function call
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the definition built in the constructor.
            return RCGROUP_tab;
        }//endof GettableDefn

        // a constructor to build the col, index
        // structure, and table structure on the
        // fly, in ctor,
        public RCGROUP()
        {
            // The key column is numeric with lPrec 10, yet it occupies 8 bytes (0 to 8).
            RCGROUP_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId=1, szName="RcGroup", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
        new stHdrOO4Ocol{siColId=2, szName="Name", siType=1, lPrec=50, lBegPos=10, lEndPos=61, lMaxLen=51},
        new stHdrOO4Ocol{siColId=3, szName="Days", siType=2, lPrec=5, lBegPos=63, lEndPos=71, lMaxLen=8}};
            // instantiate the empty list first and initializer second.
            // Initializer is another layer of parentheses {} around entire
            // index definition, so it is double parentheses, one opening bracket,
            // one closing bracket
            RCGROUP_idx = new List<stHdrOO4Oindex>();
            // This replaces the empty list above. lKeyLen is 10 here, taken from the numeric
            // column's lPrec rather than its byte length.
            RCGROUP_idx = new List<stHdrOO4Oindex>{
        new stHdrOO4Oindex{ szTableName="RCGROUP", siIdxId=1, szName="RCGROUP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}}};
            // lRecSize 73 is Days' end 71 plus 2, for a table with 3 columns and 1 index.
            RCGROUP_tab = new stHdrOO4Otbl { szTableName = "RCGROUP", siNumCol = 3, lRecSize = 73, lBufSize = 82, pColumn = RCGROUP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RCGROUP_idx };
        }//endof ctor
    }//endof class RCGROUP
}
