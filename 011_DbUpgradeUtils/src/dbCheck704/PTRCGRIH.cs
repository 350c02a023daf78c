/*
 * Describes the PTRCGRIH table layout: five column descriptors, a primary index and a second
 * two-column index, plus a header built from both lists. The constructor must create the lists
 * before the header that takes them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class PTRCGRIH
    {
        public List<stHdrOO4Ocol> PTRCGRIH_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRIH_idx { get; set; }
        public stHdrOO4Otbl PTRCGRIH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTRCGRIH_tab);
        }
        public PTRCGRIH()
        {
            // Every column has lMaxLen 8, so each lBegPos is ten past the previous one (0, 10, 20,
            // 30, 40). lRecSize then works out to the last lEndPos 48 plus 2, which is 50.
            PTRCGRIH_col = new List<stHdrOO4Ocol>()
                    {
                        new stHdrOO4Ocol() { siColId =   1, szName =        "PtRcGrIH" , siType =    2, lPrec =   10 , lBegPos =      0, lEndPos =      8, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   2, szName =         "PtRcGrp" , siType =    2, lPrec =   10 , lBegPos =     10, lEndPos =     18, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   3, szName =         "PtRecall" , siType =    2, lPrec =   10 , lBegPos =     20, lEndPos =     28, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   4, szName =          "Deleted" , siType =    2, lPrec =    5 , lBegPos =     30, lEndPos =     38, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   5, szName =            "Audit" , siType =    2, lPrec =   10 , lBegPos =     40, lEndPos =     48, lMaxLen =         8}
                    };
            // The second index keys on siColId 2 then 3 ("PtRcGrp", "PtRecall"). Both have lPrec
            // 10, and lKeyLen is their sum, 20. It has siPrimary and siUnique 0, unlike the first
            // entry.
            List<stHdrOO4Oindex> PTRCGRIH_idx_sel = new List<stHdrOO4Oindex>()
                    {
                        new stHdrOO4Oindex() { szTableName =       "PTRCGRIH" , siIdxId =    1, szName =   "PTRCGRIH_PRIMARY" , siPrimary =    1, siUnique =    1, siFldsInKey =    1, lKeyLen =         10, siColIdxId=new short[] {   1}},
                        new stHdrOO4Oindex() { szTableName =       "PTRCGRIH" , siIdxId =    2, szName =  "PTRCGRIH_PTRCGRPKEY" , siPrimary =    0, siUnique =    0, siFldsInKey =    2, lKeyLen =         20, siColIdxId=new short[] {   2,   3}} 
                    };
            PTRCGRIH_idx = PTRCGRIH_idx_sel;
            // siPrimaryIdx 0 points at the first list entry, the one flagged siPrimary 1. siNumIdx
            // 2 matches the two entries.
            PTRCGRIH_tab = new stHdrOO4Otbl() { szTableName =          "PTRCGRIH" , siNumCol =    5, lRecSize =         50, lBufSize =         74, pColumn = PTRCGRIH_col, siNumIdx =    2, siPrimaryIdx =    0, pIndex = PTRCGRIH_idx};
        }
    }
}
