/*
 * Describes the PTRCGRP table layout: five column descriptors, one single-column primary index and
 * a header built from both lists. The constructor fills them in that order and GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class PTRCGRP
    {
        public List<stHdrOO4Ocol> PTRCGRP_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRP_idx { get; set; }
        public stHdrOO4Otbl PTRCGRP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTRCGRP_tab);
        }
        public PTRCGRP()
        {
            // All five columns have lMaxLen 8, giving begin positions 0, 10, 20, 30 and 40.
            // Changing one length shifts every later column and the header's lRecSize.
            PTRCGRP_col = new List<stHdrOO4Ocol>()
                    {
                        new stHdrOO4Ocol() { siColId =   1, szName =         "PtRcGrp" , siType =    2, lPrec =   10 , lBegPos =      0, lEndPos =      8, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   2, szName =         "Patient" , siType =    2, lPrec =   10 , lBegPos =     10, lEndPos =     18, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   3, szName =           "RcGroup" , siType =    2, lPrec =   10 , lBegPos =     20, lEndPos =     28, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   4, szName =          "Deleted" , siType =    2, lPrec =    5 , lBegPos =     30, lEndPos =     38, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   5, szName =            "Audit" , siType =    2, lPrec =   10 , lBegPos =     40, lEndPos =     48, lMaxLen =         8}
                    };
            // siColIdxId {1} is the siColId of "PtRcGrp", a column with lPrec 10, matching lKeyLen
            // 10. The index is both primary and unique.
            List<stHdrOO4Oindex> PTRCGRP_idx_sel = new List<stHdrOO4Oindex>()
                    {
                        new stHdrOO4Oindex() { szTableName =        "PTRCGRP" , siIdxId =    1, szName =    "PTRCGRP_PRIMARY" , siPrimary =    1, siUnique =    1, siFldsInKey =    1, lKeyLen =         10, siColIdxId=new short[] {   1}} 
                    };
            PTRCGRP_idx = PTRCGRP_idx_sel;
            // lRecSize 50 is the last lEndPos 48 plus 2. siPrimaryIdx 0 is the position of the
            // only index in the list.
            PTRCGRP_tab = new stHdrOO4Otbl() { szTableName =           "PTRCGRP" , siNumCol =    5, lRecSize =         50, lBufSize =         74, pColumn = PTRCGRP_col, siNumIdx =    1, siPrimaryIdx =    0, pIndex = PTRCGRP_idx};
        }
    }
}
