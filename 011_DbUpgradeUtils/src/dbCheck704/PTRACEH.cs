/*
 * Describes the PTRACEH table layout: five column descriptors, a single-column primary index and a
 * header assembled from both lists. The constructor fills them in that order and GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class PTRACEH
    {
        public List<stHdrOO4Ocol> PTRACEH_col { get; set; }
        public List<stHdrOO4Oindex> PTRACEH_idx { get; set; }
        public stHdrOO4Otbl PTRACEH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTRACEH_tab);
        }
        public PTRACEH()
        {
            // siColId runs 1 to 5 without gaps. Each lEndPos is lBegPos plus lMaxLen and the next
            // column starts two further on, so Race (20 to 27) is followed by Deleted at 29.
            PTRACEH_col = new List<stHdrOO4Ocol>()
                    {
                        new stHdrOO4Ocol() { siColId =   1, szName =         "PtRaceH" , siType =    2, lPrec =   10 , lBegPos =      0, lEndPos =      8, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   2, szName =         "Patient" , siType =    2, lPrec =   10 , lBegPos =     10, lEndPos =     18, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   3, szName =            "Race" , siType =   96, lPrec =    6 , lBegPos =     20, lEndPos =     27, lMaxLen =         7},
                        new stHdrOO4Ocol() { siColId =   4, szName =         "Deleted" , siType =    2, lPrec =    5 , lBegPos =     29, lEndPos =     37, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   5, szName =           "Audit" , siType =    2, lPrec =   10 , lBegPos =     39, lEndPos =     47, lMaxLen =         8}
                    };
            // The only index keys on siColId 1 ("PtRaceH"), one column with lPrec 10 and lKeyLen
            // 10. Unlike PTRACE, "Patient" is not part of any key here.
            List<stHdrOO4Oindex> PTRACEH_idx_sel = new List<stHdrOO4Oindex>()
                    {
                        new stHdrOO4Oindex() { szTableName =        "PTRACEH" , siIdxId =    1, szName =    "PTRACEH_PRIMARY" , siPrimary =    1, siUnique =    1, siFldsInKey =    1, lKeyLen =         10, siColIdxId=new short[] {   1}} 
                    };
            PTRACEH_idx = PTRACEH_idx_sel;
            // lRecSize 49 is the last lEndPos 47 plus 2. siNumCol 5 and siNumIdx 1 restate the
            // list sizes, and siPrimaryIdx 0 is the primary's list position.
            PTRACEH_tab = new stHdrOO4Otbl() { szTableName =           "PTRACEH" , siNumCol =    5, lRecSize =         49, lBufSize =         66, pColumn = PTRACEH_col, siNumIdx =    1, siPrimaryIdx =    0, pIndex = PTRACEH_idx};
        }
    }
}
