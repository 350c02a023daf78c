using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    //---------------------------------------------------------------
    public class RCGRPIT // Table: RCGRPIT
    {
        /// <summary>
        /// Column definitions, with siColId counting from 1.
        /// </summary>
        public List<stHdrOO4Ocol> RCGRPIT_col { get; set; }
        /// <summary>
        /// Index definitions; the primary key is on column 2, not column 1.
        /// </summary>
        public List<stHdrOO4Oindex> RCGRPIT_idx { get; set; }
        public stHdrOO4Otbl RCGRPIT_tab { get; set; }

        //---------------------------------------------
        // a function to return the stHdrOO4Otbl for this table
        // so we can retrieve it through a function call
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the definition built in the constructor.
            return RCGRPIT_tab;
        }//endof GettableDefn

        // a constructor to build the col, index
        // structure, and table structure on the
        // fly, in ctor,
        public RCGRPIT()
        {
            // RcGroup occupies 0 to 8 and RecallType 10 to 17; their ids 1 and 2 follow list
            // order.
            RCGRPIT_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId=1, szName="RcGroup", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
        new stHdrOO4Ocol{siColId=2, szName="RecallType", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7}};
            // instantiate the empty list first and initializer second.
            // Initializer is another layer of parentheses {} around entire
            // index definition, so it is double parentheses, one opening bracket,
            // one closing bracket
            RCGRPIT_idx = new List<stHdrOO4Oindex>();
            // This replaces the empty list above. The key is only on RecallType (id 2), so lKeyLen
            // 9 comes from its lMaxLen of 7 plus 2.
            RCGRPIT_idx = new List<stHdrOO4Oindex>{
        new stHdrOO4Oindex{ szTableName="RCGRPIT", siIdxId=1, szName="RCGRPIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{2}}};
            // lRecSize 19 is RecallType's end 17 plus 2; lBufSize is 22.
            RCGRPIT_tab = new stHdrOO4Otbl { szTableName = "RCGRPIT", siNumCol = 2, lRecSize = 19, lBufSize = 22, pColumn = RCGRPIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RCGRPIT_idx };
        }//endof ctor
    }//endof class RCGRPIT
}
