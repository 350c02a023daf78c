using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    //---------------------------------------------------------------
    public class RCTYPE // Table: RCTYPE
    {
        /// <summary>
        /// Column definitions, with siColId counting from 1.
        /// </summary>
        public List<stHdrOO4Ocol> RCTYPE_col { get; set; }
        /// <summary>
        /// Index definitions; the primary key is on column 1.
        /// </summary>
        public List<stHdrOO4Oindex> RCTYPE_idx { get; set; }
        public stHdrOO4Otbl RCTYPE_tab { get; set; }

        //---------------------------------------------
        // a function to return the stHdrOO4Otbl for this table
        // so we can retrieve it through a function call
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the definition built in the constructor.
            return RCTYPE_tab;
        }//endof GettableDefn

        // a constructor to build the col, index
        // structure, and table structure on the
        // fly, in ctor,
        public RCTYPE()
        {
            // Description has lPrec 30 and spans 9 to 40; the three numeric flags that follow each
            // take 8 bytes.
            RCTYPE_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId=1, szName="RecallType", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
        new stHdrOO4Ocol{siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
        new stHdrOO4Ocol{siColId=3, szName="PreventiveCare", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8},
        new stHdrOO4Ocol{siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8},
        new stHdrOO4Ocol{siColId=5, szName="TypeLimit", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8}};
            // instantiate the empty list first and initializer second.
            // Initializer is another layer of parentheses {} around entire
            // index definition, so it is double parentheses, one opening bracket,
            // one closing bracket
            RCTYPE_idx = new List<stHdrOO4Oindex>();
            // This replaces the empty list above. The key is on RecallType, which is the same
            // column name that RCGRPIT uses as its key.
            RCTYPE_idx = new List<stHdrOO4Oindex>{
        new stHdrOO4Oindex{ szTableName="RCTYPE", siIdxId=1, szName="RCTYPE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}}};
            // lRecSize 72 is TypeLimit's end 70 plus 2; siNumCol 5 must match the five column
            // entries.
            RCTYPE_tab = new stHdrOO4Otbl { szTableName = "RCTYPE", siNumCol = 5, lRecSize = 72, lBufSize = 90, pColumn = RCTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RCTYPE_idx };
        }//endof ctor
    }//endof class RCTYPE
}
