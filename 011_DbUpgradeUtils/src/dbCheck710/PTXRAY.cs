using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    //---------------------------------------------------------------
    public class PTXRAY // Table: PTXRAY
    {
        /// <summary>
        /// Column definitions; each entry's siColId is its 1-based position in this list, and index
        /// entries refer to columns by that id.
        /// </summary>
        public List<stHdrOO4Ocol> PTXRAY_col { get; set; }
        /// <summary>
        /// Index definitions; siIdxId is 1-based, while the table's siPrimaryIdx counts from zero
        /// into this list.
        /// </summary>
        public List<stHdrOO4Oindex> PTXRAY_idx { get; set; }
        /// <summary>
        /// Table definition that ties the column and index lists together with the record and
        /// buffer sizes.
        /// </summary>
        public stHdrOO4Otbl PTXRAY_tab { get; set; }

        //---------------------------------------------
        // a function to return the stHdrOO4Otbl for this table
        // so we can retrieve it through a function call
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the same object the constructor built, so changes a caller makes to it show
            // up in this instance.
            return PTXRAY_tab;
        }//endof GettableDefn

        // a constructor to build the col, index
        // structure, and table structure on the
        // fly, in ctor,
        public PTXRAY()
        {
            // Each column starts two bytes after the previous one ends: PtXRay ends at 8, so
            // Patient begins at 10.
            PTXRAY_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId=1, szName="PtXRay", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
        new stHdrOO4Ocol{siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
        new stHdrOO4Ocol{siColId=3, szName="DateTaken", siType=12, lPrec=1, lBegPos=20, lEndPos=28, lMaxLen=8},
        new stHdrOO4Ocol{siColId=4, szName="Procedure", siType=96, lPrec=7, lBegPos=30, lEndPos=38, lMaxLen=8},
        new stHdrOO4Ocol{siColId=5, szName="ExposureCount", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8},
        new stHdrOO4Ocol{siColId=6, szName="AddedByUser", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8},
        new stHdrOO4Ocol{siColId=7, szName="Date", siType=12, lPrec=1, lBegPos=60, lEndPos=68, lMaxLen=8},
        new stHdrOO4Ocol{siColId=8, szName="Time", siType=2, lPrec=10, lBegPos=70, lEndPos=78, lMaxLen=8},
        new stHdrOO4Ocol{siColId=9, szName="User", siType=2, lPrec=10, lBegPos=80, lEndPos=88, lMaxLen=8},
        new stHdrOO4Ocol{siColId=10, szName="StationId", siType=2, lPrec=10, lBegPos=90, lEndPos=98, lMaxLen=8},
        new stHdrOO4Ocol{siColId=11, szName="Deleted", siType=2, lPrec=5, lBegPos=100, lEndPos=108, lMaxLen=8},
        new stHdrOO4Ocol{siColId=12, szName="OrigRecNo", siType=2, lPrec=10, lBegPos=110, lEndPos=118, lMaxLen=8},
        new stHdrOO4Ocol{siColId=13, szName="Description", siType=1, lPrec=60, lBegPos=120, lEndPos=181, lMaxLen=61},
        new stHdrOO4Ocol{siColId=14, szName="IsDigital", siType=2, lPrec=5, lBegPos=183, lEndPos=191, lMaxLen=8}};
            // instantiate the empty list first and initializer second.
            // Initializer is another layer of parentheses {} around entire
            // index definition, so it is double parentheses, one opening bracket,
            // one closing bracket
            PTXRAY_idx = new List<stHdrOO4Oindex>();
            // This list replaces the empty one on the line above. Order matters: PTXRAY_PRIMARY is
            // third, which is why siPrimaryIdx is 2.
            PTXRAY_idx = new List<stHdrOO4Oindex>{
        new stHdrOO4Oindex{ szTableName="PTXRAY", siIdxId=1, szName="PTXRAY_ORIGRECNO", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{12}},
        new stHdrOO4Oindex{ szTableName="PTXRAY", siIdxId=2, szName="PTXRAY_PATIENTKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{2}},
        new stHdrOO4Oindex{ szTableName="PTXRAY", siIdxId=3, szName="PTXRAY_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}}};
            // lRecSize 193 is IsDigital's end 191 plus the two-byte gap. siNumCol and siNumIdx
            // must match the list counts, 14 and 3.
            PTXRAY_tab = new stHdrOO4Otbl { szTableName = "PTXRAY", siNumCol = 14, lRecSize = 193, lBufSize = 258, pColumn = PTXRAY_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = PTXRAY_idx };
        }//endof ctor
    }//endof class PTXRAY
}
