/*
 * Describes the PTRCGRPI table layout: four column descriptors, a single composite primary index
 * and a header built from both lists. The constructor fills them in that order and GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class PTRCGRPI
    {
        public List<stHdrOO4Ocol> PTRCGRPI_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRPI_idx { get; set; }
        public stHdrOO4Otbl PTRCGRPI_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTRCGRPI_tab);
        }
        public PTRCGRPI()
        {
            // Each column has lMaxLen 8 and starts two past the previous lEndPos, giving begin
            // positions 0, 10, 20 and 30.
            PTRCGRPI_col = new List<stHdrOO4Ocol>()
                    {
                        new stHdrOO4Ocol() { siColId =   1, szName =         "PtRcGrp" , siType =    2, lPrec =   10 , lBegPos =      0, lEndPos =      8, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   2, szName =         "PtRecall" , siType =    2, lPrec =   10 , lBegPos =     10, lEndPos =     18, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   3, szName =          "Deleted" , siType =    2, lPrec =    5 , lBegPos =     20, lEndPos =     28, lMaxLen =         8},
                        new stHdrOO4Ocol() { siColId =   4, szName =            "Audit" , siType =    2, lPrec =   10 , lBegPos =     30, lEndPos =     38, lMaxLen =         8}
                    };
            // The primary key is the pair siColId 1 ("PtRcGrp") and 2 ("PtRecall"), both with
            // lPrec 10, so siFldsInKey is 2 and lKeyLen is 20.
            List<stHdrOO4Oindex> PTRCGRPI_idx_sel = new List<stHdrOO4Oindex>()
                    {
                        new stHdrOO4Oindex() { szTableName =       "PTRCGRPI" , siIdxId =    1, szName =   "PTRCGRPI_PRIMARY" , siPrimary =    1, siUnique =    1, siFldsInKey =    2, lKeyLen =         20, siColIdxId=new short[] {   1,   2}} 
                    };
            PTRCGRPI_idx = PTRCGRPI_idx_sel;
            // lRecSize 40 is the last lEndPos 38 plus 2. siPrimaryIdx 0 is the list position of
            // the only index.
            PTRCGRPI_tab = new stHdrOO4Otbl() { szTableName =          "PTRCGRPI" , siNumCol =    4, lRecSize =         40, lBufSize =         58, pColumn = PTRCGRPI_col, siNumIdx =    1, siPrimaryIdx =    0, pIndex = PTRCGRPI_idx};
        }
    }
}
