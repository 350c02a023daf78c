/*
 * Describes the PTRACE table layout: four column descriptors, one composite primary index and a
 * header built from both lists once they exist, which GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class PTRACE
    {
        public List<stHdrOO4Ocol> PTRACE_col { get; set; }
        public List<stHdrOO4Oindex> PTRACE_idx { get; set; }
        public stHdrOO4Otbl PTRACE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTRACE_tab);
        }
        public PTRACE()
        {
            // Same position step as the other tables: Race runs 10 to 17 (lMaxLen 7), so Deleted
            // starts at 19, two past that end.
            PTRACE_col = new List<stHdrOO4Ocol>()
                    {
                        new stHdrOO4Ocol() { siColId =   1, szName =          "Patient" , siType =    2, lPrec =   10 , lBegPos =      0, lEndPos =      8, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   2, szName =             "Race" , siType =   96, lPrec =    6 , lBegPos =     10, lEndPos =     17, lMaxLen =         7},
                        new stHdrOO4Ocol() { siColId =   3, szName =          "Deleted" , siType =    2, lPrec =    5 , lBegPos =     19, lEndPos =     27, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   4, szName =            "Audit" , siType =    2, lPrec =   10 , lBegPos =     29, lEndPos =     37, lMaxLen =         8}
                    };
            // The key spans siColId 1 ("Patient") and 2 ("Race") in that order, so siFldsInKey is
            // 2 and lKeyLen is 19 for the pair.
            List<stHdrOO4Oindex> PTRACE_idx_sel = new List<stHdrOO4Oindex>()
                    {
                        new stHdrOO4Oindex() { szTableName =         "PTRACE" , siIdxId =    1, szName =     "PTRACE_PRIMARY" , siPrimary =    1, siUnique =    1, siFldsInKey =    2, lKeyLen =         19, siColIdxId=new short[] {   1,   2}} 
                    };
            PTRACE_idx = PTRACE_idx_sel;
            // lRecSize 39 is the last lEndPos 37 plus 2. siPrimaryIdx 0 is the list position of
            // the only index.
            PTRACE_tab = new stHdrOO4Otbl() { szTableName =            "PTRACE" , siNumCol =    4, lRecSize =         39, lBufSize =         50, pColumn = PTRACE_col, siNumIdx =    1, siPrimaryIdx =    0, pIndex = PTRACE_idx};
        }
    }
}
