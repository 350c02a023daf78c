using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    //---------------------------------------------------------------
    public class RAREMARK // Table: RAREMARK
    {
        /// <summary>
        /// Column definitions, with siColId counting from 1.
        /// </summary>
        public List<stHdrOO4Ocol> RAREMARK_col { get; set; }
        /// <summary>
        /// Index definitions; the primary key is on column 1.
        /// </summary>
        public List<stHdrOO4Oindex> RAREMARK_idx { get; set; }
        public stHdrOO4Otbl RAREMARK_tab { get; set; }

        //---------------------------------------------
        // a function to return the stHdrOO4Otbl for this table
        // so we can retrieve it through a function call
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the definition built in the constructor.
            return RAREMARK_tab;
        }//endof GettableDefn

        // a constructor to build the col, index
        // structure, and table structure on the
        // fly, in ctor,
        public RAREMARK()
        {
            // Description is 4000 characters long, so Inactive starts at 4012 and the record
            // exceeds 4000 bytes.
            RAREMARK_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId=1, szName="RARemark", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
        new stHdrOO4Ocol{siColId=2, szName="Description", siType=1, lPrec=4000, lBegPos=9, lEndPos=4010, lMaxLen=4001},
        new stHdrOO4Ocol{siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=4012, lEndPos=4020, lMaxLen=8}};
            // instantiate the empty list first and initializer second.
            // Initializer is another layer of parentheses {} around entire
            // index definition, so it is double parentheses, one opening bracket,
            // one closing bracket
            RAREMARK_idx = new List<stHdrOO4Oindex>();
            // This replaces the empty list above. Its key is on RARemark, with lKeyLen 9.
            RAREMARK_idx = new List<stHdrOO4Oindex>{
        new stHdrOO4Oindex{ szTableName="RAREMARK", siIdxId=1, szName="RAREMARK_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}}};
            // lRecSize 4022 is Inactive's end 4020 plus 2; lBufSize 4026 is 4 more.
            RAREMARK_tab = new stHdrOO4Otbl { szTableName = "RAREMARK", siNumCol = 3, lRecSize = 4022, lBufSize = 4026, pColumn = RAREMARK_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RAREMARK_idx };
        }//endof ctor
    }//endof class RAREMARK
}
