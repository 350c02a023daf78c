using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    //---------------------------------------------------------------
    public class QRDAVALSET // Table: QRDAVALSET
    {
        /// <summary>
        /// Column definitions, with siColId counting from 1.
        /// </summary>
        public List<stHdrOO4Ocol> QRDAVALSET_col { get; set; }
        /// <summary>
        /// Never assigned, so it stays null; the table's pIndex is also null.
        /// </summary>
        public List<stHdrOO4Oindex> QRDAVALSET_idx { get; set; }
        public stHdrOO4Otbl QRDAVALSET_tab { get; set; }

        //---------------------------------------------
        // a function to return the stHdrOO4Otbl for this table
        // so we can retrieve it through a function call
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the definition built in the constructor.
            return QRDAVALSET_tab;
        }//endof GettableDefn

        // a constructor to build the col, index
        // structure, and table structure on the
        // fly, in ctor,
        public QRDAVALSET()
        {
            // Text sizes carry one extra byte: UID has lPrec 100 and lMaxLen 101, spanning 23 to
            // 124.
            QRDAVALSET_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId=1, szName="CQMId", siType=1, lPrec=10, lBegPos=0, lEndPos=11, lMaxLen=11},
        new stHdrOO4Ocol{siColId=2, szName="DataElement", siType=2, lPrec=5, lBegPos=13, lEndPos=21, lMaxLen=8},
        new stHdrOO4Ocol{siColId=3, szName="UID", siType=1, lPrec=100, lBegPos=23, lEndPos=124, lMaxLen=101},
        new stHdrOO4Ocol{siColId=4, szName="Code", siType=96, lPrec=18, lBegPos=126, lEndPos=145, lMaxLen=19}};
            // No indexes: siNumIdx is 0 and pIndex is null, so a reader must check for null before
            // walking the index list.
            QRDAVALSET_tab = new stHdrOO4Otbl { szTableName = "QRDAVALSET", siNumCol = 4, lRecSize = 147, lBufSize = 154, pColumn = QRDAVALSET_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null };
        }//endof ctor
    }//endof class QRDAVALSET
}
