/*
 * Defines the two-column LABELTMP table with no indexes; the constructor fills the column list and
 * the table record, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class LABELTMP
    {
        public List<stHdrOO4Ocol> LABELTMP_col { get; set; }
        public List<stHdrOO4Oindex> LABELTMP_idx { get; set; }
        public stHdrOO4Otbl LABELTMP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABELTMP_tab;
        }

        public LABELTMP()
        {
            LABELTMP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Batch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "BarCode", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 }
            };

            // siNumIdx is 0 and pIndex is null rather than an empty list, and LABELTMP_idx is
            // never assigned, so both read as null. lRecSize 43 is BarCode's lEndPos of 41 plus 2.
            LABELTMP_tab = new stHdrOO4Otbl
            {
                szTableName = "LABELTMP",
                siNumCol = 2,
                lRecSize = 43,
                lBufSize = 46,
                pColumn = LABELTMP_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
}
