/*
 * Describes the PTRCGRPH table layout: six column descriptors, a primary index and a second
 * two-column index, plus a header built from both lists. The constructor creates the lists before
 * the header that receives them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class PTRCGRPH
    {
        public List<stHdrOO4Ocol> PTRCGRPH_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRPH_idx { get; set; }
        public stHdrOO4Otbl PTRCGRPH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTRCGRPH_tab);
        }
        public PTRCGRPH()
        {
            // siColId runs 1 to 6. Every column has lMaxLen 8, so begin positions step by ten from
            // 0 to 50.
            PTRCGRPH_col = new List<stHdrOO4Ocol>()
                    {
                        new stHdrOO4Ocol() { siColId =   1, szName =        "PtRcGrpH" , siType =    2, lPrec =   10 , lBegPos =      0, lEndPos =      8, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   2, szName =         "PtRcGrp" , siType =    2, lPrec =   10 , lBegPos =     10, lEndPos =     18, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   3, szName =         "Patient" , siType =    2, lPrec =   10 , lBegPos =     20, lEndPos =     28, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   4, szName =           "RcGroup" , siType =    2, lPrec =   10 , lBegPos =     30, lEndPos =     38, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   5, szName =          "Deleted" , siType =    2, lPrec =    5 , lBegPos =     40, lEndPos =     48, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   6, szName =            "Audit" , siType =    2, lPrec =   10 , lBegPos =     50, lEndPos =     58, lMaxLen =         8}
                    };
            // siColIdxId refers to columns by siColId, so {2, 3} here means "PtRcGrp" then
            // "Patient", whereas the same numbers in PTRCGRIH name different columns. Reordering
            // or inserting columns therefore changes which columns an index covers unless these
            // arrays are renumbered. lKeyLen 20 is the two lPrec values of 10 added together.
            List<stHdrOO4Oindex> PTRCGRPH_idx_sel = new List<stHdrOO4Oindex>()
                    {
                        new stHdrOO4Oindex() { szTableName =       "PTRCGRPH" , siIdxId =    1, szName =   "PTRCGRPH_PRIMARY" , siPrimary =    1, siUnique =    1, siFldsInKey =    1, lKeyLen =         10, siColIdxId=new short[] {   1}},
                        new stHdrOO4Oindex() { szTableName =       "PTRCGRPH" , siIdxId =    2, szName =  "PTRCGRPH_PTRCGRPKEY" , siPrimary =    0, siUnique =    0, siFldsInKey =    2, lKeyLen =         20, siColIdxId=new short[] {   2,   3}} 
                    };
            PTRCGRPH_idx = PTRCGRPH_idx_sel;
            // lRecSize 60 is the last lEndPos 58 plus 2. siNumCol 6 and siNumIdx 2 restate the
            // list sizes, and siPrimaryIdx 0 is the primary's list position.
            PTRCGRPH_tab = new stHdrOO4Otbl() { szTableName =          "PTRCGRPH" , siNumCol =    6, lRecSize =         60, lBufSize =         90, pColumn = PTRCGRPH_col, siNumIdx =    2, siPrimaryIdx =    0, pIndex = PTRCGRPH_idx};
        }
    }
}
